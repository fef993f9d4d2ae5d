using System;

namespace Autodesk.Revit.Proxy.Exceptions
{
    /// <summary>
    /// Thrown when a native argument is null.
    /// </summary>
    internal class ArgumentNullExceptionProxy : ArgumentNullException
    {
        internal ArgumentNullExceptionProxy(FunctionIdProxy functionId, string paramName)
            : base(paramName)
        {
            FunctionId = functionId;
        }

        internal FunctionIdProxy FunctionId { get; }
    }
}
