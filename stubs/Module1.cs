// Stand-in for Revit's native numbering module and the C++ runtime: the Module1 functions the proxies call, over NativeMemory.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;

internal partial class Module1 {
    // The C++ runtime: objects are zeroed when made.
    internal static unsafe void* @new(ulong size) {
  // C++ operator new leaves the storage it returns uninitialized, whereas this stub zeroes it.
  // Code run here may therefore see zeroed fields that the real runtime would not give. A failed
  // allocation also throws OutOfMemoryException here rather than std::bad_alloc.
  return NativeMemory.AllocZeroed((nuint)size);
}

    internal static unsafe void delete(void* pointer, ulong size) {
  NativeMemory.Free(pointer);
}

    internal static unsafe void* calloc(ulong count, ulong size) {
  // C calloc returns null when the allocation fails, but NativeMemory.AllocZeroed throws
  // OutOfMemoryException instead, so callers here never receive a null result.
  return NativeMemory.AllocZeroed((nuint)count, (nuint)size);
}

    internal static unsafe void free(void* pointer) {
  NativeMemory.Free(pointer);
}

    internal static unsafe void* memmove(void* to, void* from, ulong n) {
  Buffer.MemoryCopy(from, to, n, n);
  return to;
}

    // Refuses with ERANGE (34) a copy larger than the destination.
    internal static unsafe int memcpy_s(void* to, ulong toSize, void* from, ulong n) {
  // On a copy larger than the destination, the C runtime's memcpy_s also fills the destination
  // with zeros before returning ERANGE, and it rejects null pointers. This stub leaves the
  // destination untouched and checks no pointer.
  if (n > toSize) return 34;
  memmove(to, from, n);
  return 0;
}

    // Weak references: a referenceable object keeps at offset 0 its weak block {target, reference count}.
    internal static unsafe long* GetWeakBlock(ReferenceableClass* self) {
  long** block = (long**)self;
  if (*block == null) {
    *block = (long*)@new(16);
    (*block)[0] = (long)self;
    (*block)[1] = 1;
  }
  return *block;
}

    internal static unsafe void AttachWeakBlock(ProxyLink* link, long* block) {
  *(long**)link = block;
  if (block != null) block[1]++;
}

    internal static unsafe void* GetLinkTarget(ProxyLink* link) {
  long* block = *(long**)link;
  return block == null ? null : (void*)block[0];
}

    internal static unsafe void* DestroyAndFreeByIdLink(ElementComparerByIdWeakLink* self, uint flags) {
  return DestroyLink((ProxyLink*)self, flags);
}

    internal static unsafe void* DestroyAndFreeByParameterLink(ElementComparerByParameterWeakLink* self, uint flags) {
  return DestroyLink((ProxyLink*)self, flags);
}

    internal static unsafe void* DestroyAndFreeDataLink(ElementComparerDataWeakLink* self, uint flags) {
  return DestroyLink((ProxyLink*)self, flags);
}

    internal static unsafe void* DestroyAndFreeComparerLink(ElementComparerWeakLink* self, uint flags) {
  return DestroyLink((ProxyLink*)self, flags);
}

    private static unsafe void* DestroyLink(ProxyLink* self, uint flags) {
  ReleaseWeakBlock(*(long**)self);
  *(long**)self = null;
  if ((flags & 1) != 0) delete(self, 8);
  return self;
}

    private static unsafe void ReleaseWeakBlock(long* block) {
  if (block != null && --block[1] == 0) free(block);
}

    // Destroying a referenceable object nulls its weak block's target and drops the object's own reference.
    private static unsafe void DestroyReferenceable(void* self) {
  long* block = *(long**)self;
  if (block != null) block[0] = 0;
  ReleaseWeakBlock(block);
  *(long**)self = null;
}

    internal static unsafe void validateManagedInstance(void* instance) {
  if (instance == null) throw InvalidObject("The managed object is not valid.");
}

    internal static unsafe void validateNativeInstance(void* instance) {
  if (instance == null) throw InvalidObject("The native object is not valid: it was deleted.");
}

    private static InvalidObjectExceptionProxy InvalidObject(string message, [CallerFilePath] string file = "", [CallerLineNumber] int line = 0, [CallerMemberName] string function = "") {
  return new InvalidObjectExceptionProxy(new FunctionIdProxy(file, line, function), message);
}

    // Numbering objects.
    internal static unsafe AdvancedNumberingSchemaSettings* NewSchemaSettings() {
  return (AdvancedNumberingSchemaSettings*)@new((ulong)sizeof(AdvancedNumberingSchemaSettings));
}

    internal static unsafe void DestroySchemaSettings(AdvancedNumberingSchemaSettings* self) {}

    internal static unsafe void FreeSchemaSettings(AdvancedNumberingSchemaSettings* self) {
  delete(self, (ulong)sizeof(AdvancedNumberingSchemaSettings));
}

    internal static unsafe ElementComparerByIdData* NewComparerByIdData() {
  return (ElementComparerByIdData*)@new((ulong)sizeof(ElementComparerByIdData));
}

    internal static unsafe ElementComparerByParameterData* NewComparerByParameterData(ElementIdProxy parameterId) {
  long* data = (long*)@new((ulong)sizeof(ElementComparerByParameterData));
  *(ElementId*)(data + 1) = *parameterId.getNativeObjectAsElementId();
  return (ElementComparerByParameterData*)data;
}

    internal static unsafe void DestroyComparerById(ElementComparerById* self) {
  DestroyReferenceable(self);
}

    internal static unsafe void DestroyComparerByParameter(ElementComparerByParameter* self) {
  DestroyReferenceable(self);
}

    internal static unsafe void* DestroyAndFreeComparerData(ElementComparerData* self, uint flags) {
  DestroyReferenceable(self);
  if ((flags & 1) != 0) delete(self, (ulong)sizeof(ElementComparerData));
  return self;
}

    internal static unsafe void* DestroyAndFreeComparer(IElementComparer* self, uint flags) {
  DestroyReferenceable(self);
  if ((flags & 1) != 0) delete(self, (ulong)sizeof(IElementComparer));
  return self;
}

    // Deferred deletion: no application runs beside the stand-in, so its queue deletes at once.
    internal static unsafe void* GetRunningApplication() {
  return null;
}

    internal static unsafe void* GetDeletionQueue(void* application) {
  return application;
}

    internal static unsafe void DeferDeleteSchemaSettings(void* queue, AdvancedNumberingSchemaSettings* p) {
  DestroySchemaSettings(p);
  FreeSchemaSettings(p);
}

    internal static unsafe void DeferDeleteComparerById(void* queue, ElementComparerById* p) {
  DestroyComparerById(p);
  delete(p, 56);
}

    internal static unsafe void DeferDeleteComparerByParameter(void* queue, ElementComparerByParameter* p) {
  DestroyComparerByParameter(p);
  delete(p, 64);
}

    internal static unsafe void DeferDeleteIntegerRange(void* queue, IntegerRange* p) {
  delete(p, 8);
}

    internal static unsafe void DeferDeleteComparerData(void* queue, ElementComparerData* p) {
  DestroyAndFreeComparerData(p, 1u);
}

    internal static unsafe void DeferDeleteComparer(void* queue, IElementComparer* p) {
  DestroyAndFreeComparer(p, 1u);
}

    internal static bool CanDeleteNativeObjects() {
  return true;
}

    // Values.
    internal static unsafe void ConstructFormatSettings(NumberingFormatSettings* self) {
  NativeMemory.Clear(self, (nuint)sizeof(NumberingFormatSettings));
}

    internal static unsafe void ConstructFormattedParameter(NumberingFormattedParameter* self) {
  NativeMemory.Clear(self, (nuint)sizeof(NumberingFormattedParameter));
}

    internal static unsafe void DestroyForgeTypeId(ForgeTypeId* self) {
  DestroyString((AString*)self);
}

    internal static unsafe void DestroyString(AString* self) {
  free(*(void**)self);
  *(void**)self = null;
}

    internal static unsafe void CopyNumberingParameter(NumberingParameter* to, NumberingParameter* from) {
  *to = *from;
}

    internal static unsafe bool NumberingParametersEqual(NumberingParameter* left, NumberingParameter* right) {
  return SameBytes(left, right);
}

    internal static unsafe bool ElementIdsEqual(ElementId* left, ElementId* right) {
  return SameBytes(left, right);
}

    internal static unsafe bool PicksEqual(Pick* left, Pick* right) {
  return SameBytes(left, right);
}

    private static unsafe bool SameBytes<T>(T* left, T* right) where T : unmanaged {
  return new ReadOnlySpan<byte>(left, sizeof(T)).SequenceEqual(new ReadOnlySpan<byte>(right, sizeof(T)));
}

    internal static unsafe void DestroyPick(Pick* self) {}

    internal static unsafe ARuntimeClass* GetRuntimeBaseClass(ARuntimeClass* pClass) {
  return *(ARuntimeClass**)pClass;
}

    // Boxes: a handle is one pointer to a box whose first 8 bytes count the handles that share it.
    internal static unsafe void AssignUnmanagedBox(UnmanagedBoxTarget* to, UnmanagedBoxTarget* from) {
  ShareBox((long**)to, (long**)from);
}

    internal static unsafe void DestroyUnmanagedBox(UnmanagedBoxTarget* box) {
  DropBox((long**)box);
}

    internal static unsafe void CopySharedNativeBox(SharedNativeBox* to, SharedNativeBox* from) {
  ShareBox((long**)to, (long**)from);
}

    internal static unsafe void CopySharedNativeHandle(SharedNativeHandle* to, SharedNativeHandle* from) {
  ShareBox((long**)to, (long**)from);
}

    private static unsafe void ShareBox(long** to, long** from) {
  long* box = *from;
  if (box != null) (*box)++;
  DropBox(to);
  *to = box;
}

    private static unsafe void DropBox(long** handle) {
  long* box = *handle;
  if (box != null && --(*box) == 0) free(box);
  *handle = null;
}

    // Containers are {head node, count}; a node is {next, prev, 16 bytes, value at offset 32}, a head's links point at itself.
    internal static unsafe std.aud* MakeNumberingParameterHead(avn* _Al) {
  return (std.aud*)MakeHead((ulong)sizeof(std.aud));
}

    internal static unsafe std.aug* MakeElementIdHead(avq* _Al) {
  return (std.aug*)MakeHead((ulong)sizeof(std.aug));
}

    internal static unsafe std.aub* MakePickHead(avh* _Al) {
  return (std.aub*)MakeHead((ulong)sizeof(std.aub));
}

    internal static unsafe std.aun* MakeClassMapHead(auq* _Al) {
  return (std.aun*)MakeHead((ulong)sizeof(std.aun));
}

    private static unsafe long* MakeHead(ulong nodeSize) {
  long* head = (long*)@new(nodeSize);
  head[0] = (long)head;
  head[1] = (long)head;
  return head;
}

    internal static unsafe std.aud* MakeNumberingParameterNode(avn* self, long head, NumberingParameter* value) {
  long* node = LinkNode(self, head, (ulong)sizeof(std.aud));
  CopyNumberingParameter((NumberingParameter*)(node + 4), value);
  return (std.aud*)node;
}

    internal static unsafe std.aug* MakeElementIdNode(avq* self, long head, ElementId* value) {
  long* node = LinkNode(self, head, (ulong)sizeof(std.aug));
  *(ElementId*)(node + 4) = *value;
  return (std.aug*)node;
}

    // Makes a node and links it before the head, at the container's end.
    private static unsafe long* LinkNode(void* container, long head, ulong nodeSize) {
  long* node = (long*)@new(nodeSize);
  long* last = (long*)((long*)head)[1];
  node[0] = head;
  node[1] = (long)last;
  last[0] = (long)node;
  ((long*)head)[1] = (long)node;
  ((long*)container)[1]++;
  return node;
}

    internal static unsafe void ClearNumberingParameterList(std.atj* self) {
  FreeNodes(self, false);
}

    internal static unsafe void ClearElementIdList(std.atl* self) {
  FreeNodes(self, false);
}

    internal static unsafe void ClearArx(std.arx* self) {
  FreeNodes(self, false);
}

    internal static unsafe void ClearPickList(std.auc* self, avh* _Al) {
  FreeNodes(self, true);
}

    // Frees every node after the head (destroying Picks), then the head, and zeroes the container.
    private static unsafe void FreeNodes(void* container, bool picks) {
  long* head = *(long**)container;
  if (head != null) {
    for (long* node = (long*)head[0]; node != head; ) {
      long* next = (long*)node[0];
      if (picks) DestroyPick((Pick*)(node + 4));
      free(node);
      node = next;
    }
    free(head);
  }
  NativeMemory.Clear(container, 16);
}

    internal static unsafe void ConstructClassMapPair(auq* _Al, std.avj* pair, std.piecewise_construct_t* tag, std.auo* first, std.lk* second) {
  *(ARuntimeClass**)pair = *GetClassTarget(first);
  ((long*)pair)[1] = 0;
}

    internal static unsafe uint GetClassMapMaxSize(auq* _Al) {
  return MaxUint() / (uint)sizeof(std.aun);
}

    internal static unsafe uint GetPickListMaxSize(avh* _Al) {
  return MaxUint() / (uint)sizeof(std.aub);
}

    internal static unsafe uint GetNumberingParameterListMaxSize(avn* _Al) {
  return MaxUint() / (uint)sizeof(std.aud);
}

    internal static unsafe uint GetElementIdListMaxSize(avq* _Al) {
  return MaxUint() / (uint)sizeof(std.aug);
}
}
