/*
 * Main builds a message and passes it to a directly constructed EmailSender, which prints it to
 * the console, then waits for a key.
 */
using System;

namespace IOCDemo1
{
    public class EmailSender
    {
        
        public void Send(string msg)
        {
            // Write adds no trailing newline, so the output ends right after the message text.
            Console.Write("Frome email: " + msg);
        }
    }
    class Program
    {
        static void Main(string[] args)
        {
            string msg = "新年快乐！过节费5000.";
            EmailSender sender = new EmailSender();
            sender.Send(msg);

            // Blocks until a key is pressed, keeping the console window open after the output.
            Console.ReadKey();
        }
    }
}
