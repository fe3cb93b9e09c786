/*
 * Greets by passing each message unchanged to the sending tool supplied at construction.
 */
using ISendTools4;
using IMessageService4;

namespace MessageService4
{

    public class GreetMessageService : IGreetMessageService
    {
        private ISendable greetTool;

        public GreetMessageService(ISendable greetTool)
        {
            this.greetTool = greetTool;
        }

        /// <summary>
        /// The message, even null or empty, is handed to Send as given.
        /// </summary>
        public void Greet(string msg)
        {
            this.greetTool.Send(msg);
        }
    }
}
