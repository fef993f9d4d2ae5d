using System;

namespace Autodesk.Revit.Proxy
{
    /// <summary>
    /// Base of the proxy enumerations whose values are Guids.
    /// </summary>
    internal class GuidEnumProxy
    {
        internal GuidEnumProxy(string guidString)
            : this(new Guid(guidString))
        {
        }

        internal GuidEnumProxy(Guid guid)
        {
            Guid = guid;
        }

        public Guid Guid { get; }
    }
}
