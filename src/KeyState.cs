/*
 * Tracks which keys are held on a WPF control: KeyDown adds the key to an immutable F# set and
 * KeyUp removes it, each time replacing the set field. Both handler registrations are stored as
 * EventSubscriptions in a list, so disposing detaches them from the control.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;
using Microsoft.FSharp.Collections;

[Serializable]
public partial class KeyState : IDisposable
{
    internal FSharpList<IDisposable> disposables = FSharpList<IDisposable>.Empty;
    internal FSharpSet<Key> keysDown = Microsoft.FSharp.Collections.SetModule.Empty<Key>();

    public KeyState(Control control)
    {
        KeyEventHandler keyUp = (sender, args) => keysDown = keysDown.Remove(args.Key);
        control.KeyUp += keyUp;
        remember(new EventSubscription(() => control.KeyUp -= keyUp));
        KeyEventHandler keyDown = (sender, args) => keysDown = keysDown.Add(args.Key);
        control.KeyDown += keyDown;
        remember(new EventSubscription(() => control.KeyDown -= keyDown));
    }

    public bool IsKeyDown(Key key)
    {
        return keysDown.Contains(key);
    }

    #region IDisposable Members

    void IDisposable.Dispose()
    {
        forget();
    }
    #endregion

    internal void remember(IDisposable item)
    {
        this.disposables = FSharpList<IDisposable>.Cons(item, disposables);
    }

    /// <summary>
    /// Cons prepends, so subscriptions are disposed in reverse registration order. Resetting the
    /// list makes a second call do nothing.
    /// </summary>
    internal void forget()
    {
        foreach (IDisposable item in disposables)
            item.Dispose();
        this.disposables = FSharpList<IDisposable>.Empty;
    }

}
