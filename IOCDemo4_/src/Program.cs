/*
 * Builds a greeting service around a sender chosen by configuration, sends one fixed message, then
 * waits for a key.
 */
using System;
using MessageService4;
using ISendTools4;

namespace IOCDemo4_
{
    class Program
    {
        static void Main(string[] args)
        {
            string msg = "新年快乐！ 过节费5000.";
            ISendable tool = SendToolFactory.GetInstance();
            // The factory returns null when loading fails, so nothing is sent then.
            if (tool != null)
            {
                GreetMessageService gms = new GreetMessageService(tool);
                gms.Greet(msg);
            }
            Console.ReadKey();
        }
    }
}
