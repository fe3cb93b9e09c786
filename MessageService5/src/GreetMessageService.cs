using IMessageService5;
using ISendTools5;

namespace MessageService5
{
    /// <summary>
    /// Class GreetMessageService
    /// </summary>
    /// <seealso cref="IMessageService5.IGreetMessageService" />
    public class GreetMessageService : IGreetMessageService
    {
        /// <summary>
        /// Set once in the constructor and never reassigned, so every greeting from this instance
        /// goes through the same sending tool.
        /// </summary>
        private readonly ISendable greetTool;

        /// <summary>
        /// Initializes a new instance of the <see cref="GreetMessageService"/> class.
        /// </summary>
        /// <param name="greetTool">The greet tool.</param>
        public GreetMessageService(ISendable greetTool)
        {
            // No null check here; a null tool is only noticed when Greet is first called.
            this.greetTool = greetTool;
        }

        /// <summary>
        /// Greets the specified MSG.
        /// </summary>
        /// <param name="msg">The MSG.</param>
        public void Greet(string msg)
        {
            // The message is passed on unchanged, including null or empty text; what happens then
            // depends on the tool.
            greetTool.Send(msg);
        }
    }
}
