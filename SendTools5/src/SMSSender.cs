/*
 * Implements ISendable by printing the message to the console with an SMS label.
 */
using System;
using ISendTools5;

namespace SendTools5
{
    public class SMSSender : ISendable
    {
        public void Send(String msg)
        {
            // A null msg prints only the label, since concatenation treats null as empty.
            Console.Write("Frome SMS: " + msg);
        }
    }
}
