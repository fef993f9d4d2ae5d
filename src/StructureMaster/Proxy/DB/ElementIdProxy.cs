/*
 * Holds a caller-supplied native ElementId pointer and returns it unchanged; it never allocates or
 * frees that memory.
 */
namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// ElementIdProxy Proxy class.
    /// </summary>
    internal class ElementIdProxy
    {
        private unsafe ElementId* m_pObject;

        internal unsafe ElementIdProxy(ElementId* @object)
        {
            m_pObject = @object;
        }

        internal unsafe ElementId* getNativeObjectAsElementId()
        {
            return m_pObject;
        }
    }
}
