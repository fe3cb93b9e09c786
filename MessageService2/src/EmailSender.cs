/*
 * Writes the message to the console after an email label, with no newline.
 */
namespace MessageService2
{
    internal class EmailSender
    {
        public void Send(string msg)
        {
            System.Console.Write("Frome email: " + msg);
        }
    }
}
