/*
 * Hands an email sender to a greeting service through its constructor, then passes one fixed
 * message to Greet.
 */
using ISendTools3;
using IMessageService3;
using SendTools3;
using MessageService3;

namespace IOCDemo3
{
    class Program
    {
        static void Main(string[] args)
        {

            string message = "新年快乐！过节费5000.";

            ISendable sender = new EmailSender();
            IGreetMessageService greetMessageService = new GreetMessageService(sender);
            greetMessageService.Greet(message);

            // Waits for a key press so the console window stays open.
            System.Console.ReadKey();
        }
    }
}
