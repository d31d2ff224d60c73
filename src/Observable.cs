/*
 * Runs a callback on the first value an observable produces and then ends the subscription,
 * ignoring the value itself.
 */
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Control;
using System;

/// <summary>
/// Runs a function once on a value observable, then stops.
/// </summary>
public static class Observable {
  public static void run<a>(FSharpFunc<Unit, Unit> f, IObservable<a> observable) {
    // The ref starts empty and is filled after Subscribe returns, which lets the observer dispose
    // of its own subscription once it fires.
    FSharpRef<IDisposable> subscription = Operators.Ref<IDisposable>(null);
    Operators.op_ColonEquals<IDisposable>(subscription, ObservableModule.Subscribe<a>(new Observable.SubscriptionObserver<a>(f, subscription), observable));
  }
  [Serializable]
  internal class SubscriptionObserver<a> : FSharpFunc<a, Unit> {
    public FSharpFunc<Unit, Unit> onNext;
    public FSharpRef<IDisposable> disposable;
    internal SubscriptionObserver(FSharpFunc<Unit, Unit> onNext, FSharpRef<IDisposable> disposable) {
      this.onNext = onNext;
      this.disposable = disposable;
    }
    public override Unit Invoke(a _arg1) {
      onNext.Invoke(null);
      disposable.Value.Dispose();
      return null;
    }
  }
}
