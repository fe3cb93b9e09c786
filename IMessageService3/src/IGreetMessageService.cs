/*
 * Declares a greeting contract that takes one message string.
 */
namespace IMessageService3
{
    public interface IGreetMessageService
    {
        void Greet(string msg);
    }
}
