/*
 * Carries no data of its own; its constructors create it with or without a sending Actor.
 */
using MeldaRia.Services.Actors;

namespace MeldaRia.Services.Messages
{
    public class MsgPoll : Message
    {
        public MsgPoll()
        {
        }

        public MsgPoll(Actor sender) : base(sender)
        {
        }
    }
}
