namespace EventBindings
{
    static class LineFunctions
    {
        //  (\(line : Line2) -> 
        //  (line.startPoint.yValue - line.endPoint.yValue) / (line.startPoint.xValue - line.endPoint.xValue)) 
        [System.Serializable]
        internal class SlopeCalculator : Microsoft.FSharp.Core.FSharpFunc<Line2,double>
        {
            internal SlopeCalculator()
            {
            }
            public override double Invoke(Line2 line)
            {
                return (line.endPoint.yValue - line.startPoint.yValue) / (line.endPoint.xValue - line.startPoint.xValue);
            }
        }
        //  (\(line : Line2) -> 
        //  line.startPoint.yValue - 
        //  line.startPoint.xValue * computeDX line) 
        [System.Serializable]
        internal class InterceptCalculator : Microsoft.FSharp.Core.FSharpFunc<Line2,double>
        {
            internal InterceptCalculator(Microsoft.FSharp.Core.FSharpFunc<Line2,double> computeDX)
            {
                this.computeDX = computeDX;
            }
            public Microsoft.FSharp.Core.FSharpFunc<Line2,double> computeDX;
            public override double Invoke(Line2 line)
            {
                return line.startPoint.yValue - line.startPoint.xValue * computeDX.Invoke(line);
            }
        }
    }
    static class MediaEndedBindings
    {
        internal class MediaEndedAdder : Microsoft.FSharp.Core.FSharpFunc<System.Windows.RoutedEventHandler,Microsoft.FSharp.Core.Unit>
        {
            internal MediaEndedAdder(System.Windows.Controls.MediaElement eventTarget)
            {
                this.eventTarget = eventTarget;
            }
            //   val mutable eventTarget: 'b
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public System.Windows.Controls.MediaElement eventTarget;
            public override Microsoft.FSharp.Core.Unit Invoke(System.Windows.RoutedEventHandler eventDelegate)
            {
                eventTarget.MediaEnded += eventDelegate;
                return null;
            }
        }
        internal class MediaEndedRemover : Microsoft.FSharp.Core.FSharpFunc<System.Windows.RoutedEventHandler,Microsoft.FSharp.Core.Unit>
        {
            internal MediaEndedRemover(System.Windows.Controls.MediaElement eventTarget)
            {
                this.eventTarget = eventTarget;
            }
            //   val mutable eventTarget: 'b
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public System.Windows.Controls.MediaElement eventTarget;
            public override Microsoft.FSharp.Core.Unit Invoke(System.Windows.RoutedEventHandler eventDelegate)
            {
                eventTarget.MediaEnded -= eventDelegate;
                return null;
            }
        }
        // [<Sealed>]
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
        [System.Serializable]
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet=System.Runtime.InteropServices.CharSet.Auto)]
        sealed internal class MediaEndedHandlerBridge
        {
            public MediaEndedHandlerBridge(Microsoft.FSharp.Core.FSharpFunc<object,Microsoft.FSharp.Core.FSharpFunc<System.Windows.RoutedEventArgs,Microsoft.FSharp.Core.Unit>> callback)
            {
                this.callback = callback;
            }
            //   val mutable callback: FSharpFunc<'a,FSharpFunc<'b,unit>>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Core.FSharpFunc<object,Microsoft.FSharp.Core.FSharpFunc<System.Windows.RoutedEventArgs,Microsoft.FSharp.Core.Unit>> callback;
            //     member obj.Invoke : 'a -> 'b -> unit
            internal void Invoke( object sender, System.Windows.RoutedEventArgs e)
            {
                Microsoft.FSharp.Core.FSharpFunc<object,System.Windows.RoutedEventArgs>.InvokeFast<Microsoft.FSharp.Core.Unit>(callback, sender, e);
            }
        }
        //   (\callback -> 
        //   (\sender e -> 
        //   (callback sender e)
        //       |> To.unit))
        [System.Serializable]
        internal class MediaEndedHandlerFactory : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<object,Microsoft.FSharp.Core.FSharpFunc<System.Windows.RoutedEventArgs,Microsoft.FSharp.Core.Unit>>,System.Windows.RoutedEventHandler>
        {
            //  (\callback -> 
            //  (\sender e -> 
            //  (callback sender e)
            //      |> To.unit))
            //^sicne there are no free variables, FSC can use thunks.
            internal MediaEndedHandlerFactory()
            {
            }
            public override System.Windows.RoutedEventHandler Invoke(Microsoft.FSharp.Core.FSharpFunc<object,Microsoft.FSharp.Core.FSharpFunc<System.Windows.RoutedEventArgs,Microsoft.FSharp.Core.Unit>> callback)
            {
                return new System.Windows.RoutedEventHandler(new MediaEndedBindings.MediaEndedHandlerBridge(callback).Invoke);
            }
        }
        //   (\_arg1 -> 
        //   (\_ -> 
        //   do (Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.CheckThis loop)
        //          .Play()))
        [System.Serializable]
        internal class LoopReplayHandler : Microsoft.FSharp.Core.FSharpFunc<System.Windows.RoutedEventArgs,Microsoft.FSharp.Core.Unit>
        {
            internal LoopReplayHandler(Microsoft.FSharp.Core.FSharpRef<LoopElement> loop)
            {
                this.loop = loop;
            }
            public Microsoft.FSharp.Core.FSharpRef<LoopElement> loop;
            public override Microsoft.FSharp.Core.Unit Invoke(System.Windows.RoutedEventArgs _arg1)
            {
                Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.CheckThis<LoopElement>(loop.contents).Play();
                return null;
            }
        }
    }
    static class KeyEventBindings
    {
        internal class KeyUpAdder : Microsoft.FSharp.Core.FSharpFunc<System.Windows.Input.KeyEventHandler,Microsoft.FSharp.Core.Unit>
        {
            internal KeyUpAdder(System.Windows.Controls.Control eventTarget)
            {
                this.eventTarget = eventTarget;
            }
            //   val mutable eventTarget: 'b
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public System.Windows.Controls.Control eventTarget;
            public override Microsoft.FSharp.Core.Unit Invoke(System.Windows.Input.KeyEventHandler eventDelegate)
            {
                eventTarget.KeyUp += eventDelegate;
                return null;
            }
        }
        internal class KeyUpRemover : Microsoft.FSharp.Core.FSharpFunc<System.Windows.Input.KeyEventHandler,Microsoft.FSharp.Core.Unit>
        {
            internal KeyUpRemover(System.Windows.Controls.Control eventTarget)
            {
                this.eventTarget = eventTarget;
            }
            //   val mutable eventTarget: 'b
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public System.Windows.Controls.Control eventTarget;
            public override Microsoft.FSharp.Core.Unit Invoke(System.Windows.Input.KeyEventHandler eventDelegate)
            {
                eventTarget.KeyUp -= eventDelegate;
                return null;
            }
        }
        // [<Sealed>]
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
        [System.Serializable]
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet=System.Runtime.InteropServices.CharSet.Auto)]
        sealed internal class KeyUpHandlerBridge
        {
            public KeyUpHandlerBridge(Microsoft.FSharp.Core.FSharpFunc<object,Microsoft.FSharp.Core.FSharpFunc<System.Windows.Input.KeyEventArgs,Microsoft.FSharp.Core.Unit>> callback)
            {
                this.callback = callback;
            }
            //   val mutable callback: FSharpFunc<'a,FSharpFunc<'b,unit>>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Core.FSharpFunc<object,Microsoft.FSharp.Core.FSharpFunc<System.Windows.Input.KeyEventArgs,Microsoft.FSharp.Core.Unit>> callback;
            //     member obj.Invoke : 'a -> 'b -> unit
            internal void Invoke( object sender, System.Windows.Input.KeyEventArgs e)
            {
                Microsoft.FSharp.Core.FSharpFunc<object,System.Windows.Input.KeyEventArgs>.InvokeFast<Microsoft.FSharp.Core.Unit>(callback, sender, e);
            }
        }
        //   (\callback -> 
        //   (\sender e -> 
        //   (callback sender e)
        //       |> To.unit))
        [System.Serializable]
        internal class KeyUpHandlerFactory : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<object,Microsoft.FSharp.Core.FSharpFunc<System.Windows.Input.KeyEventArgs,Microsoft.FSharp.Core.Unit>>,System.Windows.Input.KeyEventHandler>
        {
            //  (\callback -> 
            //  (\sender e -> 
            //  (callback sender e)
            //      |> To.unit))
            //^sicne there are no free variables, FSC can use thunks.
            internal KeyUpHandlerFactory()
            {
            }
            public override System.Windows.Input.KeyEventHandler Invoke(Microsoft.FSharp.Core.FSharpFunc<object,Microsoft.FSharp.Core.FSharpFunc<System.Windows.Input.KeyEventArgs,Microsoft.FSharp.Core.Unit>> callback)
            {
                return new System.Windows.Input.KeyEventHandler(new KeyEventBindings.KeyUpHandlerBridge(callback).Invoke);
            }
        }
        //   (\e -> 
        //   (me.keysDown <- (me.keysDown.Remove(e.Key))))
        [System.Serializable]
        internal class KeyUpStateRemover : Microsoft.FSharp.Core.FSharpFunc<System.Windows.Input.KeyEventArgs,Microsoft.FSharp.Core.Unit>
        {
            //   val mutable me: KeyState
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public KeyState @this;
            public override Microsoft.FSharp.Core.Unit Invoke(System.Windows.Input.KeyEventArgs e)
            {
                this.@this.keysDown = this.@this.keysDown.Remove(e.Key);
                return null;
            }
        }
        internal class KeyDownAdder : Microsoft.FSharp.Core.FSharpFunc<System.Windows.Input.KeyEventHandler,Microsoft.FSharp.Core.Unit>
        {
            internal KeyDownAdder(System.Windows.Controls.Control eventTarget)
            {
                this.eventTarget = eventTarget;
            }
            //   val mutable eventTarget: 'b
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public System.Windows.Controls.Control eventTarget;
            public override Microsoft.FSharp.Core.Unit Invoke(System.Windows.Input.KeyEventHandler eventDelegate)
            {
                eventTarget.KeyDown += eventDelegate;
                return null;
            }
        }
        internal class KeyDownRemover : Microsoft.FSharp.Core.FSharpFunc<System.Windows.Input.KeyEventHandler,Microsoft.FSharp.Core.Unit>
        {
            internal KeyDownRemover(System.Windows.Controls.Control eventTarget)
            {
                this.eventTarget = eventTarget;
            }
            //   val mutable eventTarget: 'b
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public System.Windows.Controls.Control eventTarget;
            public override Microsoft.FSharp.Core.Unit Invoke(System.Windows.Input.KeyEventHandler eventDelegate)
            {
                eventTarget.KeyDown -= eventDelegate;
                return null;
            }
        }
        // [<Sealed>]
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
        [System.Serializable]
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet=System.Runtime.InteropServices.CharSet.Auto)]
        sealed internal class KeyDownHandlerBridge
        {
            public KeyDownHandlerBridge(Microsoft.FSharp.Core.FSharpFunc<object,Microsoft.FSharp.Core.FSharpFunc<System.Windows.Input.KeyEventArgs,Microsoft.FSharp.Core.Unit>> callback)
            {
                this.callback = callback;
            }
            //   val mutable callback: FSharpFunc<'a,FSharpFunc<'b,unit>>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Core.FSharpFunc<object,Microsoft.FSharp.Core.FSharpFunc<System.Windows.Input.KeyEventArgs,Microsoft.FSharp.Core.Unit>> callback;
            //     member obj.Invoke : 'a -> 'b -> unit
            internal void Invoke( object sender, System.Windows.Input.KeyEventArgs e)
            {
                Microsoft.FSharp.Core.FSharpFunc<object,System.Windows.Input.KeyEventArgs>.InvokeFast<Microsoft.FSharp.Core.Unit>(callback, sender, e);
            }
        }
        //   (\callback -> 
        //   (\sender e -> 
        //   (callback sender e)
        //       |> To.unit))
        [System.Serializable]
        internal class KeyDownHandlerFactory : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<object,Microsoft.FSharp.Core.FSharpFunc<System.Windows.Input.KeyEventArgs,Microsoft.FSharp.Core.Unit>>,System.Windows.Input.KeyEventHandler>
        {
            //  (\callback -> 
            //  (\sender e -> 
            //  (callback sender e)
            //      |> To.unit))
            //^sicne there are no free variables, FSC can use thunks.
            internal KeyDownHandlerFactory()
            {
            }
            public override System.Windows.Input.KeyEventHandler Invoke(Microsoft.FSharp.Core.FSharpFunc<object,Microsoft.FSharp.Core.FSharpFunc<System.Windows.Input.KeyEventArgs,Microsoft.FSharp.Core.Unit>> callback)
            {
                return new System.Windows.Input.KeyEventHandler(new KeyEventBindings.KeyDownHandlerBridge(callback).Invoke);
            }
        }
        //   (\e -> 
        //   (me.keysDown <- (me.keysDown.Add(e.Key))))
        [System.Serializable]
        internal class KeyDownStateAdder : Microsoft.FSharp.Core.FSharpFunc<System.Windows.Input.KeyEventArgs,Microsoft.FSharp.Core.Unit>
        {
            //   val mutable me: KeyState
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public KeyState @this;
            public override Microsoft.FSharp.Core.Unit Invoke(System.Windows.Input.KeyEventArgs e)
            {
                this.@this.keysDown = this.@this.keysDown.Add(e.Key);
                return null;
            }
        }
    }
}
