/*
 * Gives callers a logging entry point whose empty body discards every message.
 */
namespace BelveTec
{
    class WriteLog
    {
        static public void Write_Log(string log_str)
        {
        }
    }
}
