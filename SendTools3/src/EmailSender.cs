/*
 * Implements ISendable by printing the message to the console with an email label and no trailing
 * newline.
 */
using System;
using ISendTools3;

namespace SendTools3
{
    public class EmailSender:ISendable
    {
        public void Send(string msg)
        {
            Console.Write("Frome email: " + msg);
        }
    }
}
