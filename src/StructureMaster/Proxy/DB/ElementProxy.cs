using System;

namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// ElementProxy Proxy class: the base of the element proxies.
    /// </summary>
    internal class ElementProxy : IDisposable
    {
        protected virtual void Dispose(bool explicitDisposing)
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
