using System;

/// <summary>
/// A subscription made with EventManager.Subscribe; Handler gets the arguments of each notify.
/// </summary>
public interface ISubscriber
{
    Action<object[]> Handler { get; set; }

    void Unsubscribe();
}
