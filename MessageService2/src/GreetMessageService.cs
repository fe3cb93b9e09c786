/*
 * Sends a greeting through the channel chosen at construction: each Greet call creates a fresh
 * sender for that channel and passes the message to it.
 */
namespace MessageService2
{
    public class GreetMessageService
    {
        public enum SendType
        {
            Email,
            SMS,
            Log
        }

        private SendType sendType;

        public GreetMessageService(SendType sendType)
        {
            this.sendType = sendType;
        }

        public void Greet(string msg)
        {
            // An enum value outside the three named cases matches no branch, so the message is
            // dropped without error.
            switch (sendType)
            {
                case SendType.Email:
                    var emailSender = new EmailSender();
                    emailSender.Send(msg);
                    break;
                case SendType.SMS:
                    var smsSender = new SMSSender();
                    smsSender.Send(msg);
                    break;
                case SendType.Log:
                    var logSender = new LogSender();
                    logSender.Send(msg);
                    break;
            }
        }
    }
}
