/*
 * Exception reported with the Unique category, built from a message only.
 */
using com.evrivo.lib.parametrages.Commons.Enum;

namespace com.evrivo.lib.parametrages.Commons.Exceptions
{
    public class ParametrableUniqueFieldException : ParametrableException
    {
        public ParametrableUniqueFieldException(string message) : base(message)
        {
        }

        /// <summary>
        /// GetHandler copies this value into the handler's Type.
        /// </summary>
        public override EParameterExceptionType Type { get; } = EParameterExceptionType.Unique;
    }
}
