/*
 * Stores one combined delegate per event name; AddEventListener and RemoveEventListener grow and
 * shrink it, and TriggerEvent casts it back to Action<T1, T2> and calls every listener in turn.
 * All listeners and triggers of one name must use the same type arguments.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// Typed event bus keyed by EventConst names; listeners get the trigger's arguments.
/// </summary>
public static class GameEvent
{
    public static class EventConst
    {
        /// <summary>Arguments: download url, local file path.</summary>
        public const string ADD_DOWNLOAD_FILE = "ADD_DOWNLOAD_FILE";
    }

    public static class EventDispatcher
    {
        private static readonly Dictionary<string, Delegate> sListeners = new Dictionary<string, Delegate>();

        public static void AddEventListener<T1, T2>(string eventType, Action<T1, T2> handler)
        {
            Delegate d;
            sListeners.TryGetValue(eventType, out d);
            // With no entry d stays null, and Combine(null, handler) gives handler alone; a
            // handler with other type arguments than those stored makes Combine throw.
            sListeners[eventType] = Delegate.Combine(d, handler);
        }

        public static void RemoveEventListener<T1, T2>(string eventType, Action<T1, T2> handler)
        {
            Delegate d;
            if (!sListeners.TryGetValue(eventType, out d))
                return;
            d = Delegate.Remove(d, handler);
            // Remove gives null once the last listener is gone, so the name is dropped and a later
            // trigger returns at once.
            if (d == null)
                sListeners.Remove(eventType);
            else
                sListeners[eventType] = d;
        }

        public static void TriggerEvent<T1, T2>(string eventType, T1 arg1, T2 arg2)
        {
            Delegate d;
            if (!sListeners.TryGetValue(eventType, out d))
                return;
            Action<T1, T2> action = d as Action<T1, T2>;
            if (action == null)
                throw new InvalidOperationException("GameEvent " + eventType + ": listeners take other argument types");
            action(arg1, arg2);
        }
    }
}
