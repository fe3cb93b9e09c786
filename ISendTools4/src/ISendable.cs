/*
 * Declares a sending contract that takes one message string.
 */
namespace ISendTools4
{
    public interface ISendable
    {
        void Send(string msg);
    }
}
