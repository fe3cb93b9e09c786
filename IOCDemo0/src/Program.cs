/*
 * Prints a fixed message with a prefix, then waits for one key press.
 */
using System;

namespace IOCDemo0
{
    class Program
    {
        static void Main(string[] args)
        {
            var message = "新年快乐！过节费5000.";
            Console.Write($"Frome email: {message}");
            Console.ReadKey();
        }
    }
}
