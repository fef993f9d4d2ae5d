using System;

namespace Autodesk.Revit.Proxy.Exceptions
{
    /// <summary>
    /// Thrown when a proxy's native object was disposed or deleted.
    /// </summary>
    internal class InvalidObjectExceptionProxy : InvalidOperationException
    {
        internal InvalidObjectExceptionProxy(FunctionIdProxy functionId, string message)
            : base(message)
        {
            FunctionId = functionId;
        }

        internal FunctionIdProxy FunctionId { get; }
    }
}
