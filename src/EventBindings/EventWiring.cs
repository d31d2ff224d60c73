/*
 * Supplies the small F# function objects that connect a game control to WPF events. The Subscriber
 * and Unsubscriber pairs add or remove a delegate on MouseLeftButtonUp, on a media element's
 * CurrentStateChanged or on CompositionTarget.Rendering. The factories turn a curried two-argument
 * F# callback into the matching delegate through an adapter. The remaining classes are callbacks:
 * starting the game, removing media, checking key and media state, adding lines, collecting
 * subscriptions and advancing the game each rendered frame.
 */
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;

namespace EventBindings {
  internal static class EventWiring {
    /// <summary>
    /// Appends each IDisposable it receives to the list passed in, so the caller keeps every handle
    /// in one place; a handle passed twice is added twice.
    /// </summary>
    internal class DisposableCollector : FSharpFunc<IDisposable, Unit> {
      public List<IDisposable> disposables;
      internal DisposableCollector(List<IDisposable> disposables) {
        this.disposables = disposables;
      }
      public override Unit Invoke(IDisposable disposable) {
        disposables.Add(disposable);
        return null;
      }
    }
    [Serializable]
    internal class KeyDownPredicate : FSharpFunc<Key, bool> {
      public KeyState keyState;
      internal KeyDownPredicate(KeyState keyState) {
        this.keyState = keyState;
      }
      public override bool Invoke(Key key) {
        return keyState.IsKeyDown(key);
      }
    }
    [Serializable]
    internal class MouseUpSubscriber : FSharpFunc<MouseButtonEventHandler, Unit> {
      public GameControl eventTarget;
      internal MouseUpSubscriber(GameControl eventTarget) {
        this.eventTarget = eventTarget;
      }
      public override Unit Invoke(MouseButtonEventHandler eventDelegate) {
        eventTarget.MouseLeftButtonUp += eventDelegate;
        return null;
      }
    }
    [Serializable]
    internal class MouseUpUnsubscriber : FSharpFunc<MouseButtonEventHandler, Unit> {
      public GameControl eventTarget;
      internal MouseUpUnsubscriber(GameControl eventTarget) {
        this.eventTarget = eventTarget;
      }
      public override Unit Invoke(MouseButtonEventHandler eventDelegate) {
        eventTarget.MouseLeftButtonUp -= eventDelegate;
        return null;
      }
    }
    [Serializable]
    internal sealed class MouseButtonHandlerAdapter {
      public FSharpFunc<object, FSharpFunc<MouseButtonEventArgs, Unit>> callback;
      public MouseButtonHandlerAdapter(FSharpFunc<object, FSharpFunc<MouseButtonEventArgs, Unit>> callback) {
        this.callback = callback;
      }
      internal void Invoke(object sender, MouseButtonEventArgs e) {
        FSharpFunc<object, MouseButtonEventArgs>.InvokeFast<Unit>(callback, sender, e);
      }
    }
    [Serializable]
    internal class MouseButtonHandlerFactory : FSharpFunc<FSharpFunc<object, FSharpFunc<MouseButtonEventArgs, Unit>>, MouseButtonEventHandler> {
      internal MouseButtonHandlerFactory() {
      }
      /// <summary>
      /// Each call creates a new adapter and delegate, so wrapping the same callback twice yields
      /// two delegates that do not compare equal and cannot remove each other from an event.
      /// </summary>
      public override MouseButtonEventHandler Invoke(FSharpFunc<object, FSharpFunc<MouseButtonEventArgs, Unit>> callback) {
        return new MouseButtonEventHandler(new MouseButtonHandlerAdapter(callback).Invoke);
      }
    }
    [Serializable]
    internal class StartGameAction : FSharpFunc<Unit, Unit> {
      public GameControl game;
      public TextControl prompt;
      public override Unit Invoke(Unit _) {
        game.remove(prompt.Control);
        game.startGame();
        return null;
      }
    }
    internal class RemoveMediaAction : FSharpFunc<Unit, Unit> {
      public GameControl game;
      public MediaElement mediaElement;
      public override Unit Invoke(Unit _) {
        game.remove(mediaElement);
        return null;
      }
    }
    internal class MediaStateSubscriber : FSharpFunc<RoutedEventHandler, Unit> {
      public MediaElement eventTarget;
      internal MediaStateSubscriber(MediaElement eventTarget) {
        this.eventTarget = eventTarget;
      }
      public override Unit Invoke(RoutedEventHandler eventDelegate) {
        eventTarget.CurrentStateChanged += eventDelegate;
        return null;
      }
    }
    internal class MediaStateUnsubscriber : FSharpFunc<RoutedEventHandler, Unit> {
      public MediaElement eventTarget;
      internal MediaStateUnsubscriber(MediaElement eventTarget) {
        this.eventTarget = eventTarget;
      }
      public override Unit Invoke(RoutedEventHandler eventDelegate) {
        eventTarget.CurrentStateChanged -= eventDelegate;
        return null;
      }
    }
    [Serializable]
    internal sealed class RoutedEventHandlerAdapter {
      public FSharpFunc<object, FSharpFunc<RoutedEventArgs, Unit>> callback;
      public RoutedEventHandlerAdapter(FSharpFunc<object, FSharpFunc<RoutedEventArgs, Unit>> callback) {
        this.callback = callback;
      }
      internal void Invoke(object sender, RoutedEventArgs e) {
        FSharpFunc<object, RoutedEventArgs>.InvokeFast<Unit>(callback, sender, e);
      }
    }
    [Serializable]
    internal class RoutedEventHandlerFactory : FSharpFunc<FSharpFunc<object, FSharpFunc<RoutedEventArgs, Unit>>, RoutedEventHandler> {
      internal RoutedEventHandlerFactory() {
      }
      public override RoutedEventHandler Invoke(FSharpFunc<object, FSharpFunc<RoutedEventArgs, Unit>> callback) {
        return new RoutedEventHandler(new RoutedEventHandlerAdapter(callback).Invoke);
      }
    }
    /// <summary>
    /// Reports true only while the captured media element is in the Buffering state; the event
    /// arguments are ignored and the state is read when the event is handled.
    /// </summary>
    internal class MediaStatePredicate : FSharpFunc<RoutedEventArgs, bool> {
      public MediaElement mediaElement;
      internal MediaStatePredicate(MediaElement mediaElement) {
        this.mediaElement = mediaElement;
      }
      public override bool Invoke(RoutedEventArgs _) {
        return mediaElement.CurrentState == MediaElementState.Buffering;
      }
    }
    /// <summary>
    /// Appends each line to the captured children collection in the order it is called.
    /// </summary>
    internal class LineAdder : FSharpFunc<Line, Unit> {
      public UIElementCollection children;
      internal LineAdder(UIElementCollection children) {
        this.children = children;
      }
      public override Unit Invoke(Line line) {
        children.Add(line);
        return null;
      }
    }
    [Serializable]
    internal class RenderingSubscriber : FSharpFunc<EventHandler, Unit> {
      internal RenderingSubscriber() {
      }
      public override Unit Invoke(EventHandler eventDelegate) {
        CompositionTarget.Rendering += eventDelegate;
        return null;
      }
    }
    [Serializable]
    internal class RenderingUnsubscriber : FSharpFunc<EventHandler, Unit> {
      internal RenderingUnsubscriber() {
      }
      public override Unit Invoke(EventHandler eventDelegate) {
        CompositionTarget.Rendering -= eventDelegate;
        return null;
      }
    }
    [Serializable]
    internal sealed class EventHandlerAdapter {
      public FSharpFunc<object, FSharpFunc<EventArgs, Unit>> callback;
      public EventHandlerAdapter(FSharpFunc<object, FSharpFunc<EventArgs, Unit>> callback) {
        this.callback = callback;
      }
      internal void Invoke(object sender, EventArgs e) {
        FSharpFunc<object, EventArgs>.InvokeFast<Unit>(callback, sender, e);
      }
    }
    [Serializable]
    internal class EventHandlerFactory : FSharpFunc<FSharpFunc<object, FSharpFunc<EventArgs, Unit>>, EventHandler> {
      internal EventHandlerFactory() {
      }
      public override EventHandler Invoke(FSharpFunc<object, FSharpFunc<EventArgs, Unit>> callback) {
        return new EventHandler(new EventHandlerAdapter(callback).Invoke);
      }
    }
    [Serializable]
    internal class FrameUpdateHandler : FSharpFunc<EventArgs, Unit> {
      public GameControl game;
      public FSharpRef<DateTime> lastUpdate;
      public override Unit Invoke(EventArgs x) {
        DateTime now = DateTime.Now;
        game.update(now - lastUpdate.Value);
        lastUpdate.Value = now;
        return null;
      }
    }
  }
}
