using MeldaRia.Services.Actors;

namespace MeldaRia.Services.Messages
{
    /// <summary>
    /// Base class of the messages sent between actors
    /// </summary>
    public abstract class Message
    {
        public Actor Sender { get; }

        protected Message()
        {
        }

        protected Message(Actor sender) => Sender = sender;
    }
}
