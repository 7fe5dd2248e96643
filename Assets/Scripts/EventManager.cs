using System;
using System.Collections.Generic;

/// <summary>
/// String-keyed events: a Publisher notifies "Name:Event", subscribers of that key get the
/// arguments in the order they were passed.
/// </summary>
public static class EventManager
{
    private static readonly Dictionary<string, List<Subscriber>> sSubscribers = new Dictionary<string, List<Subscriber>>();

    public abstract class Publisher
    {
        public abstract string Name { get; }

        protected void Notify(string evt, params object[] args)
        {
            Dispatch(Name + ":" + evt, args ?? new object[0]);
        }
    }

    /// <summary>
    /// key is "Publisher:Event", e.g. PlayerDataPublisher.NAME + ":" + PlayerDataPublisher.EVENT_INFO_UPDATE.
    /// </summary>
    public static ISubscriber Subscribe(string key)
    {
        Subscriber subscriber = new Subscriber(key);
        List<Subscriber> list;
        if (!sSubscribers.TryGetValue(key, out list))
        {
            list = new List<Subscriber>();
            sSubscribers.Add(key, list);
        }
        list.Add(subscriber);
        return subscriber;
    }

    private static void Dispatch(string key, object[] args)
    {
        List<Subscriber> list;
        if (!sSubscribers.TryGetValue(key, out list))
            return;
        // A copy, so handlers may subscribe or unsubscribe while the event runs.
        foreach (Subscriber subscriber in list.ToArray())
        {
            if (subscriber.Handler != null)
                subscriber.Handler(args);
        }
    }

    private class Subscriber : ISubscriber
    {
        private readonly string mKey;

        public Subscriber(string key)
        {
            mKey = key;
        }

        public Action<object[]> Handler { get; set; }

        public void Unsubscribe()
        {
            List<Subscriber> list;
            if (sSubscribers.TryGetValue(mKey, out list))
            {
                list.Remove(this);
                if (list.Count == 0)
                    sSubscribers.Remove(mKey);
            }
            Handler = null;
        }
    }
}
