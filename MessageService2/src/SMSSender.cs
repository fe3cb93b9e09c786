/*
 * Writes the message to the console after an SMS label, with no newline.
 */
namespace MessageService2
{
    internal class SMSSender
    {
        public void Send(string msg)
        {
            System.Console.Write("Frome SMS: " + msg);
        }
    }
}
