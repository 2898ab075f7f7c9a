/*
 * Lazily yields an exception and then each nested InnerException in turn, outermost first,
 * stopping after the first one whose InnerException is null.
 */
using System;
using System.Collections.Generic;

namespace BravaLin.Common.Extensions
{
    public static class ExceptionExtensions
    {
        public static IEnumerable<Exception> GetInnerExceptions(this Exception ex)
        {
            var innerException = ex;
            do
            {
                yield return innerException;
                innerException = innerException.InnerException;
            }
            while (innerException != null);
        }
    }
}
