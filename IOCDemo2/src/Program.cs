using System;

namespace IOCDemo2
{
    class Program
    {
        static void Main(string[] args)
        {
            string message = "新年快乐！过节费5000.";
            // The send type is fixed at construction, so Greet uses it for every message.
            var service = new MessageService2.GreetMessageService(MessageService2.GreetMessageService.SendType.Log);
            service.Greet(message);
            // Waits for a key so the console output stays visible.
            Console.ReadKey();
        }
    }
}
