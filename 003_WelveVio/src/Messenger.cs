/*
 * Keeps a list of handler registrations, and on every Send calls those whose message type, target
 * type and token match. Register adds an entry under a lock. Send copies the matching entries
 * inside the lock and calls them outside it, in registration order. Unregister removes entries by
 * recipient, optionally narrowed to a message type and a handler. Default is one shared instance,
 * but separate instances keep separate lists.
 */
namespace WelveVio
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Delivers messages to registered recipients. A registration made with a token only receives
    /// messages sent with an equal token; one made without a token only receives messages sent
    /// without one. Handlers run on the thread that sends.
    /// </summary>
    public class Messenger : IMessenger
    {
        private static readonly Messenger defaultInstance = new Messenger();
        private readonly List<Registration> registrations = new List<Registration>();

        public static Messenger Default
        {
            get { return defaultInstance; }
        }

        private class Registration
        {
            public object Recipient;
            public Type MessageType;
            public bool ReceiveDerivedMessagesToo;
            public object Token;
            public Delegate Action;
        }

        /// <summary>
        /// The shorter overloads pass a null token, and false for derived delivery, to the full
        /// overload.
        /// </summary>
        public void Register<TMessage>(object recipient, Action<TMessage> action)
        {
            Register(recipient, null, false, action);
        }

        public void Register<TMessage>(object recipient, bool receiveDerivedMessagesToo, Action<TMessage> action)
        {
            Register(recipient, null, receiveDerivedMessagesToo, action);
        }

        public void Register<TMessage>(object recipient, object token, Action<TMessage> action)
        {
            Register(recipient, token, false, action);
        }

        public void Register<TMessage>(object recipient, object token, bool receiveDerivedMessagesToo, Action<TMessage> action)
        {
            lock (registrations)
            {
                registrations.Add(new Registration
                {
                    Recipient = recipient,
                    MessageType = typeof(TMessage),
                    ReceiveDerivedMessagesToo = receiveDerivedMessagesToo,
                    Token = token,
                    Action = action
                });
            }
        }

        public void Send<TMessage>(TMessage message)
        {
            Deliver(message, null, null);
        }

        /// <summary>
        /// Only recipients that are instances of TTarget or of a type derived from it receive the
        /// message. For example, with TTarget Form, a recipient of any Form subclass qualifies.
        /// </summary>
        public void Send<TMessage, TTarget>(TMessage message)
        {
            Deliver(message, typeof(TTarget), null);
        }

        public void Send<TMessage>(TMessage message, object token)
        {
            Deliver(message, null, token);
        }

        public void Unregister(object recipient)
        {
            lock (registrations)
            {
                // Recipient is compared by reference, so every registration of that object is
                // removed, whatever its message type or token.
                registrations.RemoveAll(r => r.Recipient == recipient);
            }
        }

        public void Unregister<TMessage>(object recipient)
        {
            lock (registrations)
            {
                // The type must match exactly; registrations for a base type of TMessage are kept.
                registrations.RemoveAll(r => r.Recipient == recipient && r.MessageType == typeof(TMessage));
            }
        }

        public void Unregister<TMessage>(object recipient, Action<TMessage> action)
        {
            lock (registrations)
            {
                // Delegates are equal when their target and method match. Passing the same method
                // group as at registration removes it.
                registrations.RemoveAll(r => r.Recipient == recipient && r.MessageType == typeof(TMessage) && Equals(r.Action, action));
            }
        }

        private void Deliver<TMessage>(TMessage message, Type targetType, object token)
        {
            List<Registration> receivers;
            lock (registrations)
            {
                // A copy, so handlers may register or unregister while the message is delivered.
                receivers = registrations.Where(r =>
                    (r.MessageType == typeof(TMessage) || (r.ReceiveDerivedMessagesToo && r.MessageType.IsAssignableFrom(typeof(TMessage))))
                    && (targetType == null || targetType.IsInstanceOfType(r.Recipient))
                    && Equals(r.Token, token)).ToList();
            }
            // A registration for a base class with derived delivery holds an Action<Base>, and the
            // cast to Action<TMessage> succeeds through Action's contravariance for reference
            // types. An exception from a handler reaches the sender, and the remaining handlers
            // are not called.
            foreach (Registration r in receivers)
            {
                ((Action<TMessage>)r.Action)(message);
            }
        }
    }
}
