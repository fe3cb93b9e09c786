/*
 * Implements ISendable by printing the message to the console with an email label.
 */
using System;
using ISendTools5;

namespace SendTools5
{
    public class EmailSender : ISendable
    {
        public void Send(String msg)
        {
            // Write adds no newline, so consecutive sends run together.
            Console.Write("Frome email: " + msg);
        }
    }
}
