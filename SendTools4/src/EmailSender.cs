/*
 * Two ISendable implementations print the message to the console behind a channel label.
 */
using ISendTools4;
using System;

namespace SendTools4
{
    public class EmailSender:ISendable
    {
        public void Send(string msg)
        {
            // Write adds no newline, so successive messages share a line.
            Console.Write("Frome email: " + msg);
        }
    }
    public class SMSSender : ISendable
    {
        public void Send(string msg)
        {
            Console.Write("Frome SMS: " + msg);
        }
    }
}
