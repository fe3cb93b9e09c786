/*
 * Writes a message to the console after a log label, with no newline.
 */
namespace MessageService2
{
    internal class LogSender
    {
        public void Send(string msg)
        {
            System.Console.Write("Frome log: " + msg);
        }
    }
}
