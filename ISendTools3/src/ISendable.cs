/*
 * Declares a sending contract that takes one message string.
 */
namespace ISendTools3
{
    public interface ISendable
    {
        void Send(string msg);
    }
}
