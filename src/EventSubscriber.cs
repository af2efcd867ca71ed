/*
 * Attaches a handler to every public event of an object, using reflection. Each event gets its own
 * EventSubscriber holding that event's EventInfo. The shared handler, HandleEvent, does nothing.
 */
using System;
using System.Reflection;

internal class EventSubscriber
{
    private static readonly MethodInfo HandleMethod = typeof(EventSubscriber).GetMethod("HandleEvent", BindingFlags.Instance | BindingFlags.NonPublic);
    private readonly EventInfo evt;

    private EventSubscriber(EventInfo evt)
    {
        this.evt = evt;
    }

    private void HandleEvent(object sender, EventArgs args)
    {
    }

    private void Subscribe(object target)
    {
        // The delegate is built in the event's own handler type, so that type has to accept
        // (object, EventArgs-compatible args) and return void, or CreateDelegate throws.
        Delegate handler = Delegate.CreateDelegate(evt.EventHandlerType, this, HandleMethod);
        evt.AddEventHandler(target, handler);
    }

    public static void SubscribeAll(object target)
    {
        foreach (EventInfo evt in target.GetType().GetEvents())
        {
            EventSubscriber subscriber = new EventSubscriber(evt);
            subscriber.Subscribe(target);
        }
    }
}
