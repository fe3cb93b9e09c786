/*
 * Implements ISendable by printing the message to the console with an SMS label and no trailing
 * newline.
 */
using System;
using ISendTools3;

namespace SendTools3
{
    public class SMSSender:ISendable
    {
        public void Send(string msg)
        {
            Console.Write("Frome SMS: "+msg);
        }
    }
}
