/*
 * Joins the messages of an exception and its inner chain, innermost first, one per line: outer "A"
 * wrapping "B" gives "B\nA\n".
 */
using System;

namespace DalriTix
{
    public static class ExceptionTools
    {
        public static string GetAllMessages(Exception ex)
        {
            string message = string.Empty;
            if (ex.InnerException != null)
            {
                message += GetAllMessages(ex.InnerException);
                message += ex.Message + "\n";
            }
            else
            {
                message = ex.Message + "\n";
            }
            return message;
        }

    }
}
