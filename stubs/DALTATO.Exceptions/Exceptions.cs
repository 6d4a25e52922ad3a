// Stand-in for the maker's DALTATO.Exceptions.
using System;

namespace DALTATO.Exceptions
{
    public class CustomException : Exception
    {
        public CustomException(string message) : base(message)
        {
        }
    }

    public class NotExistException : Exception
    {
        public NotExistException(string message) : base(message)
        {
        }
    }
}
