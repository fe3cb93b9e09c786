/*
 * Gets a sending tool from the factory and hands it to a greeting service, which sends a fixed
 * message; then waits for a key.
 */
using ISendTools4;
using MessageService4;
using System;

namespace IOCDemo4
{
    internal class Program
    {
        private static void Main(string[] args)
        {
            string message = @"新年快乐！ 过节费5000.";
            ISendable sendTool = SendToolFactory.GetInstance();
            // The factory returns null when loading fails, so the greeting is skipped.
            if (sendTool != null)
            {
                IMessageService4.IGreetMessageService greetMessageService = new GreetMessageService(sendTool);
                greetMessageService.Greet(message);
            }
            Console.ReadKey();
        }
    }
}
