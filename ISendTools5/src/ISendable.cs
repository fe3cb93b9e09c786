/*
 * Declares a sending contract that takes one message string.
 */
namespace ISendTools5
{
    public interface ISendable
    {
        void Send(string msg);
    }
}
