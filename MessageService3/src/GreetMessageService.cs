/*
 * Greets by passing each message string, unchanged, to a sending tool that is injected through the
 * constructor and kept for later calls.
 */
using IMessageService3;
using ISendTools3;

namespace MessageService3
{
    public class GreetMessageService:IGreetMessageService
    {
        private ISendable greetTool;

        public GreetMessageService(ISendable greetTool)
        {
            this.greetTool = greetTool;
        }

        public void Greet(string msg)
        {
            greetTool.Send(msg);
        }
    }
}
