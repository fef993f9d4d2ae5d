using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1 {
    /// <summary>
    /// Only empties the container at _Ptr, read as an element-id list; _Al is ignored and the
    /// memory at _Ptr itself is not freed here.
    /// </summary>
    internal static unsafe void ReleaseBuffer(crs.arr* _Al, std.apf* _Ptr) {
  ClearElementIdList((std.atl*)_Ptr);
}

    /// <summary>
    /// _Al and _Count are ignored because free needs only the pointer, so _Ptr must come from
    /// calloc and the whole block is released at once.
    /// </summary>
    internal static unsafe void FreeBlockRange(crs.asy* _Al, std.asz* _Ptr, ulong _Count) {
  free(_Ptr);
}

    internal static unsafe void FreeArrayRange(crs.asu* _Al, std.arx* _Ptr, ulong _Count) {
  free(_Ptr);
}

    /// <summary>
    /// Zeroed block of _Count 16-byte elements, so 4 elements take 64 bytes; calloc returns null
    /// when allocation fails or _Count * 16 overflows, so callers must check the result.
    /// </summary>
    internal static unsafe std.arx* AllocateArray(crs.asu* _Al, ulong _Count) {
  return (std.arx*)calloc(_Count, 16);
}

    /// <summary>
    /// These disposers do nothing, so an iterator needs no cleanup before its storage is reused or
    /// released.
    /// </summary>
    internal static unsafe void DisposeIteratorA(crs.atn* self) {}

    internal static unsafe void DisposeIteratorB(crs.ato* self) {}

    internal static unsafe void DisposeIteratorC(crs.art* self) {}

    internal static unsafe void DisposeIteratorD(crs.atp* self) {}

    internal static unsafe void DisposeIteratorE(crs.arv* self) {}

    /// <summary>
    /// A plain reinterpretation of the same address; nothing is copied, so the result is valid only
    /// while self is.
    /// </summary>
    internal static unsafe crs.asu* ToArrayHandle(crs.ars* self) {
  return (crs.asu*)self;
}

    internal static unsafe std.arx** ToArrayPointer(crs.ars* self) {
  return (std.arx**)self;
}

    [return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsNonNullHandle(crs.ars* self) {
  // The first 8 bytes hold the array pointer; zero means no array is attached.
  return *(long*)self != 0;
}

    /// <summary>
    /// Stores the address over the first 8 bytes. Whatever pointer was there before is not
    /// released, so an owner must free it first. The other Assign helpers below follow the same
    /// rule.
    /// </summary>
    internal static unsafe std70.arl* AssignPointer(std70.arl* self, ala* _Ptr) {
  *(long*)self = (long)_Ptr;
  return self;
}

    /// <summary>
    /// Moves count records of 104 bytes, so 3 records move 312 bytes; memmove allows the ranges to
    /// overlap. The flag is ignored, and count must stay below ulong.MaxValue / 104 for the byte
    /// count to be exact.
    /// </summary>
    internal static unsafe void CopyRecords104(void* toObj, void* fromObj, ulong count, [MarshalAs(UnmanagedType.U1)] bool unused) {
  memmove(toObj, fromObj, count * 104);
}

    /// <summary>
    /// Same as CopyRecords104 with 8-byte records, so 5 records move 40 bytes.
    /// </summary>
    internal static unsafe void CopyRecords8(void* toObj, void* fromObj, ulong count, [MarshalAs(UnmanagedType.U1)] bool unused) {
  memmove(toObj, fromObj, count * 8);
}

    internal static unsafe std70.ari* AssignSequenceInfo(std70.ari* self, NumberingSequenceInfo* _Ptr) {
  *(long*)self = (long)_Ptr;
  return self;
}

    internal static unsafe std70.arg* AssignHandleTarget(std70.arg* self, akz* _Ptr) {
  *(long*)self = (long)_Ptr;
  return self;
}

    internal static unsafe void CopyPointerSlots(void* toObj, void* fromObj, ulong count, [MarshalAs(UnmanagedType.U1)] bool unused) {
  memmove(toObj, fromObj, count * 8);
}

    internal static unsafe crs.asy* ToSlotHandle(crs.apy* self) {
  return (crs.asy*)self;
}

    internal static unsafe std.asz** ToSlotPointer(crs.apy* self) {
  return (std.asz**)self;
}

    internal static unsafe std.asz* GetSlotTarget(crs.apy* self) {
  // Returns the stored pointer as is, which is null for an empty slot; check IsSlotAllocated
  // before dereferencing it.
  return (std.asz*)(*(long*)self);
}

    [return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsSlotAllocated(crs.apy* self) {
  return *(long*)self != 0;
}

    internal static unsafe std70.arj* AssignRangeTarget(std70.arj* self, IntegerRange* _Ptr) {
  *(long*)self = (long)_Ptr;
  return self;
}

    /// <summary>
    /// A zero link makes the iterator point at no node; IsSameIterator then matches it only with
    /// other cleared iterators.
    /// </summary>
    internal static unsafe std.atv* ResetIteratorLink(std.atv* self) {
  *(long*)self = 0;
  return self;
}

    internal static unsafe std.aka* ClearIterator(std.aka* self) {
  ResetIteratorLink((std.atv*)self);
  return self;
}

    internal static unsafe NumberingParameter* GetIteratorValueAddress(std.aka* self) {
  // The value sits 32 bytes into the node the link points at. With a zero link this gives address
  // 32 rather than null, so a cleared iterator must not be read.
  return (NumberingParameter*)(*(long*)self + 32);
}

    internal static unsafe std.aka* CopyIteratorFrom(std.atj* self, std.aka* result) {
  *(long*)result = *(long*)self;
  return result;
}

    internal static unsafe std.apd* GetNodeHead(crs.apc* self) {
  return (std.apd*)(*(long*)self);
}

    internal static unsafe void FreeRawNodes(crs.arp* self, void* memory, ulong count) {
  free(memory);
}

    internal static unsafe std.apd* AllocateRawNodes(crs.arp* self, ulong nObjects) {
  // 16 zeroed bytes per object, so 3 objects take 48 bytes; null on failure or overflow, as with
  // any calloc call.
  return (std.apd*)calloc(nObjects, 16);
}

    internal static unsafe std70.ara* AssignFormattedTarget(std70.ara* self, NumberingFormattedParameter* _Ptr) {
  *(long*)self = (long)_Ptr;
  return self;
}

    internal static unsafe void CopyFormattedRecords(void* toObj, void* fromObj, ulong count, [MarshalAs(UnmanagedType.U1)] bool unused) {
  // 48-byte records, so 2 records move 96 bytes; overlapping ranges are allowed.
  memmove(toObj, fromObj, count * 48);
}

    internal static unsafe alm* AssignPickTarget(alm* self, Pick* pick) {
  *(long*)self = (long)pick;
  return self;
}

    internal static unsafe std70.ark* AssignElementTarget(std70.ark* self, ElementId* _Ptr) {
  *(long*)self = (long)_Ptr;
  return self;
}

    internal static unsafe std70.arh* AssignStringTarget(std70.arh* self, AString* _Ptr) {
  *(long*)self = (long)_Ptr;
  return self;
}

    internal static unsafe std.aty* ResetTreeLink(std.aty* self) {
  *(long*)self = 0;
  return self;
}

    internal static unsafe std.akb* ClearTreeIterator(std.akb* self) {
  ResetTreeLink((std.aty*)self);
  return self;
}

    internal static unsafe ElementId* GetTreeValueAddress(std.akb* self) {
  // Same 32-byte offset as GetIteratorValueAddress, so the same rule holds for a cleared tree
  // iterator.
  return (ElementId*)(*(long*)self + 32);
}

    internal static unsafe std.akb* CopyTreeIteratorFrom(std.atl* self, std.akb* result) {
  *(long*)result = *(long*)self;
  return result;
}

    internal static unsafe std.apf* GetTreeNodeHead(crs.ape* self) {
  return (std.apf*)(*(long*)self);
}

    internal static unsafe void FreeTreeBlocks(crs.arr* self, void* memory, ulong count) {
  free(memory);
}

    internal static unsafe std.apf* AllocateTreeBlocks(crs.arr* self, ulong nObjects) {
  return (std.apf*)calloc(nObjects, 16);
}

    internal static unsafe aov* GetAknTarget(akn* self) {
  return (aov*)GetLinkTarget((ProxyLink*)self);
}

    internal static unsafe aox* GetAkmTarget(akm* self) {
  return (aox*)GetLinkTarget((ProxyLink*)self);
}

    /// <summary>
    /// The list argument is ignored; only the node pointer is recorded. The same holds for the
    /// other Init…Node and Init…Link helpers.
    /// </summary>
    internal static unsafe std.ajz* InitPairNode(std.ajz* self, std.aub* node, std.auc* list) {
  *(long*)self = (long)node;
  return self;
}

    internal static unsafe std.aka* InitIteratorNode(std.aka* self, std.aud* node, std.aue* list) {
  *(long*)self = (long)node;
  return self;
}

    internal static unsafe std.akb* InitTreeNode(std.akb* self, std.aug* node, std.auh* list) {
  *(long*)self = (long)node;
  return self;
}

    internal static unsafe std.auj* InitListNode(std.auj* self, std.aub* node, std.auc* list) {
  *(long*)self = (long)node;
  return self;
}

    internal static unsafe void FreeSlotBlock(crs.asy* _Al, std.asz* _Ptr) {
  // Clears the slot's contents but leaves the block itself allocated.
  DestroySlot(_Ptr);
}

    internal static unsafe crs.asa* ForwardArgument(crs.asa* _Arg) {
  return _Arg;
}

    internal static unsafe void ReleaseArrayElements(crs.asu* self, std.arx* element) {
  ClearArx(element);
}

    internal static unsafe ARuntimeClass** ForwardClassArg(ARuntimeClass** _Arg) {
  return _Arg;
}

    internal static unsafe std.auo* AssignClassHandle(std.auo* self, ARuntimeClass** target) {
  *(long*)self = (long)target;
  return self;
}

    internal static unsafe std.lk* ForwardLk(std.lk* self) {
  return self;
}

    internal static unsafe void ReleaseSlotNodes(crs.asy* self, std.asz* node) {
  // The node is read as an asr container, so it must start with the layout ClearAsr expects.
  ClearAsr((std.asr*)node);
}

    internal static unsafe void ReleaseRawNodes(crs.arp* self, std.apd* node) {
  ClearNumberingParameterList((std.atj*)node);
}

    internal static unsafe void DeallocateRawNodes(crs.arp* _Al, std.apd* _Ptr) {
  DestroyRaw(_Ptr);
}

    internal static unsafe crs.ard* ForwardArdArg(crs.ard* _Arg) {
  return _Arg;
}

    internal static unsafe void ReleaseBufferNodes(crs.arr* self, std.apf* node) {
  ClearElementIdList((std.atl*)node);
}

    internal static unsafe void DeallocateBuffer(crs.arr* _Al, std.apf* _Ptr) {
  DestroyBuffer(_Ptr);
}

    internal static unsafe crs.arb* ForwardArbArg(crs.arb* _Arg) {
  return _Arg;
}

    internal static unsafe std.asz* AllocateSlotBlock(crs.asy* _Al, ulong _Count) {
  return (std.asz*)calloc(_Count, 16);
}

    internal static unsafe std.avb* ToAvbView(std.aul* self) {
  return (std.avb*)self;
}

    internal static unsafe auq* ToAuqView(std.aul* self) {
  return (auq*)self;
}

    internal static unsafe std.arx** GetArrayHandleAlt(crs.ars* self) {
  return (std.arx**)self;
}

    internal static unsafe void FreeArrayRaw(crs.asu* self, void* memory, ulong count) {
  free(memory);
}

    internal static unsafe std.arx* AllocateArrayRaw(crs.asu* self, ulong nObjects) {
  return (std.arx*)calloc(nObjects, 16);
}

    internal static unsafe std.avd* InitAvdNode(std.avd* self, std.aub* _Pnode, std.auc* _Plist) {
  *(long*)self = (long)_Pnode;
  return self;
}

    internal static unsafe std.auc* ToAucHandle(std.asr* self) {
  return (std.auc*)self;
}

    internal static unsafe std.asz** GetSlotHandleAlt(crs.apy* self) {
  return (std.asz**)self;
}

    internal static unsafe void FreeSlotRaw(crs.asy* self, void* memory, ulong count) {
  free(memory);
}

    internal static unsafe std.atv* InitIteratorLink(std.atv* self, std.aud* _Pnode, std.aue* _Plist) {
  *(long*)self = (long)_Pnode;
  return self;
}

    [return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsSameIterator(std.aka* self, std.aka* _Right) {
  // Compares node addresses only, so two iterators are equal exactly when they point at the same
  // node.
  return *(long*)self == *(long*)_Right;
}

    internal static unsafe std.aue* ToAueHandle(std.atj* self) {
  return (std.aue*)self;
}

    internal static unsafe std.aue* GetAueHandle(std.atj* self) {
  return (std.aue*)self;
}

    internal static unsafe std.aka* CopyIteratorAlt(std.atj* self, std.aka* result) {
  *(long*)result = *(long*)self;
  return result;
}

    internal static unsafe std.aty* InitTreeLink(std.aty* self, std.aug* _Pnode, std.auh* _Plist) {
  *(long*)self = (long)_Pnode;
  return self;
}

    [return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsSameTreeIterator(std.akb* self, std.akb* _Right) {
  return *(long*)self == *(long*)_Right;
}

    internal static unsafe std.auh* ToAuhHandle(std.atl* self) {
  return (std.auh*)self;
}

    internal static unsafe std.auh* GetAuhHandle(std.atl* self) {
  return (std.auh*)self;
}

    internal static unsafe std.akb* CopyTreeIteratorAlt(std.atl* self, std.akb* result) {
  *(long*)result = *(long*)self;
  return result;
}

    /// <summary>
    /// Bit 0 of flags decides whether the 16-byte block is also released after its contents are
    /// cleared; other bits are ignored. self is returned even when it was released, so it must not
    /// be used afterwards.
    /// </summary>
    internal static unsafe void* DestroyAndFreeSlot(std.asz* self, uint flags) {
  ClearAsr((std.asr*)self);
  if ((flags & 1) != 0) delete(self, 16);
  return self;
}

    internal static unsafe void DestroySlot(std.asz* self) {
  ClearAsr((std.asr*)self);
}

    /// <summary>
    /// Same flag rule as DestroyAndFreeSlot, for a numbering-parameter list.
    /// </summary>
    internal static unsafe void* DestroyAndFreeRaw(std.apd* self, uint flags) {
  ClearNumberingParameterList((std.atj*)self);
  if ((flags & 1) != 0) delete(self, 16);
  return self;
}

    internal static unsafe void DestroyRaw(std.apd* self) {
  ClearNumberingParameterList((std.atj*)self);
}

    /// <summary>
    /// Same flag rule as DestroyAndFreeSlot, for an element-id list.
    /// </summary>
    internal static unsafe void* DestroyAndFreeBuffer(std.apf* self, uint flags) {
  ClearElementIdList((std.atl*)self);
  if ((flags & 1) != 0) delete(self, 16);
  return self;
}

    internal static unsafe void DestroyBuffer(std.apf* self) {
  ClearElementIdList((std.atl*)self);
}

    internal static unsafe void FreeSlotNodes(crs.asy* self, std.asz* node) {
  DestroySlot(node);
}

    internal static unsafe std.ajz* ForwardPairArg(std.ajz* _Arg) {
  return _Arg;
}

    internal static unsafe bool* ForwardBoolArg(bool* _Arg) {
  return _Arg;
}

    internal static unsafe ARuntimeClass** GetClassHandle(std.avj* _Val) {
  return (ARuntimeClass**)_Val;
}

    internal static unsafe std.auo* AssignClassTarget(std.auo* self, ARuntimeClass** _This_arg) {
  *(long*)self = (long)_This_arg;
  return self;
}

    internal static unsafe std.avj* ForwardAvjArg(std.avj* _Val) {
  return _Val;
}

    internal static unsafe std.piecewise_construct_t* ForwardPiecewiseTag(std.piecewise_construct_t* _Arg) {
  return _Arg;
}

    internal static unsafe std.auo* ForwardAuoArg(std.auo* _Arg) {
  return _Arg;
}

    internal static unsafe std.lk* ForwardLkArg(std.lk* _Arg) {
  return _Arg;
}

    internal static unsafe void ConstructPairNode(auq* _Al, std.avj* _Ptr, std.piecewise_construct_t* tag, std.auo* first, std.lk* second) {
  ConstructClassMapPair(_Al, _Ptr, tag, first, second);
}

    internal static unsafe void CopyHandleTo(std.aun** _Obj, std.aun** source) {
  *(long*)_Obj = *(long*)source;
}

    internal static unsafe std.aun** ForwardAunHandle(std.aun** _Arg) {
  return _Arg;
}

    internal static unsafe std.aun** ForwardAunHandleAlt(std.aun** _Arg) {
  return _Arg;
}

    internal static unsafe void ReleaseRawNodesAlt(crs.arp* self, std.apd* node) {
  DestroyRaw(node);
}

    internal static unsafe NumberingParameter* ForwardNumberingArg(NumberingParameter* _Arg) {
  return _Arg;
}

    internal static unsafe std.aka* ForwardIteratorArg(std.aka* _Arg) {
  return _Arg;
}

    internal static unsafe void ReleaseBufferAlt(crs.arr* self, std.apf* node) {
  DestroyBuffer(node);
}

    internal static unsafe ElementId* ForwardElementArg(ElementId* _Arg) {
  return _Arg;
}

    internal static unsafe std.akb* ForwardTreeIteratorArg(std.akb* _Arg) {
  return _Arg;
}

    /// <summary>
    /// Swaps in *_New_val and returns the old pointer without releasing it. This is not atomic, so
    /// concurrent callers need their own locking.
    /// </summary>
    internal static unsafe std.aun* ExchangeHandle(std.aun** _Val, void** _New_val) {
  long _Old_val = *(long*)_Val;
  *(long*)_Val = *(long*)_New_val;
  return (std.aun*)_Old_val;
}

    /// <summary>
    /// Leaves *_Obj and what it points to untouched.
    /// </summary>
    internal static unsafe void ReleaseHandle(std.aun** _Obj) {}

    /// <summary>
    /// Does not destroy anything at _Ptr; the pair's memory stays as it was.
    /// </summary>
    internal static unsafe void DestroyPairNode(auq* _Al, std.avj* _Ptr) {}

    internal static unsafe std.avb* ForwardAvbArg(std.avb* _Val) {
  return _Val;
}

    internal static unsafe std.auc* ForwardAucArg(std.auc* _Val) {
  return _Val;
}

    internal static unsafe std.aue* ForwardAueArg(std.aue* _Val) {
  return _Val;
}

    internal static unsafe std.aue* ForwardAueArgAlt(std.aue* _Val) {
  return _Val;
}

    internal static unsafe std.auh* ForwardAuhArg(std.auh* _Val) {
  return _Val;
}

    internal static unsafe std.auh* ForwardAuhArgAlt(std.auh* _Val) {
  return _Val;
}

    internal static unsafe ElementId* ForwardElementValue(ElementId* _Val) {
  return _Val;
}

    internal static unsafe NumberingParameter* ForwardNumberingValue(NumberingParameter* _Val) {
  return _Val;
}

    internal static unsafe Pick* ForwardPickValue(Pick* _Val, int* unused) {
  return _Val;
}

    internal static unsafe auq* ToAuqHandle(std.avy* self) {
  return (auq*)self;
}

    internal static unsafe std.avb* GetAvbHandle(std.aul* self) {
  return (std.avb*)self;
}

    internal static unsafe std.avz* ToAvzHandle(std.aul* self) {
  return (std.avz*)self;
}

    [return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsLessClassHandle(std.avz* self, ARuntimeClass** _Left, ARuntimeClass** _Right) {
  // Orders class pointers by address, compared unsigned so high addresses sort last. The order
  // holds only while the classes stay at the same addresses.
  return (ulong)*(long*)_Left < (ulong)*(long*)_Right;
}

    internal static unsafe avh* ToAvhHandle(std.asr* self) {
  return (avh*)self;
}

    internal static unsafe void ClearAsr(std.asr* self) {
  // The same address serves as both the list and its allocator.
  ClearPickList((std.auc*)self, (avh*)self);
}

    internal static unsafe std.asz* AllocateSlotNodes(crs.asy* self, ulong nObjects) {
  return (std.asz*)calloc(nObjects, 16);
}

    internal static unsafe avn* ForwardAvnPair(avn* self, avn* _Al) {
  return self;
}

    internal static unsafe avn* ToAvnHandle(std.atj* self) {
  return (avn*)self;
}

    internal static unsafe avn* GetAvnHandle(std.atj* self) {
  return (avn*)self;
}

    internal static unsafe alm* MovePickTarget(alm* self, alm* other) {
  // The pointer is read before other is zeroed, so when self and other are the same object the
  // pointer survives. Any pointer self held before is overwritten without being released.
  Pick* _Right = (Pick*)(*(long*)other);
  *(long*)other = 0;
  *(long*)self = (long)_Right;
  return self;
}

    internal static unsafe avq* ForwardAvqPair(avq* self, avq* _Al) {
  return self;
}

    internal static unsafe avq* ToAvqHandle(std.atl* self) {
  return (avq*)self;
}

    internal static unsafe avq* GetAvqHandle(std.atl* self) {
  return (avq*)self;
}

    internal static unsafe Pick* ToPickHandle(std.awj* _Val) {
  return (Pick*)_Val;
}

    internal static unsafe std.awj* ForwardAwjArg(std.awj* _Val) {
  return _Val;
}

    internal static unsafe void CopyAubHandle(std.aub** _Obj, std.aub** source) {
  *(long*)_Obj = *(long*)source;
}

    internal static unsafe std.aub** ForwardAubHandle(std.aub** _Arg) {
  return _Arg;
}

    internal static unsafe std.aub** ForwardAubHandleAlt(std.aub** _Arg) {
  return _Arg;
}

    internal static unsafe std.auo* ConstructClassExact(std.auo* self, std._Exact_args_t tag, ARuntimeClass** _This_arg) {
  *(long*)self = (long)_This_arg;
  return self;
}

    internal static unsafe std.aun** ForwardAunValue(std.aun** _Val) {
  return _Val;
}

    internal static unsafe std.aun** ForwardAunArg(std.aun** _Arg) {
  return _Arg;
}

    internal static unsafe std.aun** AssignAunHandle(std.aun** _Location, std.aun** source) {
  *(long*)_Location = *(long*)source;
  return _Location;
}

    internal static unsafe NumberingParameter* ForwardNumberingValueAlt(NumberingParameter* _Val) {
  return _Val;
}

    internal static unsafe void ConstructAvnNode(avn* _Al, NumberingParameter* _Ptr, NumberingParameter* source) {
  CopyNumberingParameter(_Ptr, source);
}

    internal static unsafe void CopyAudHandle(std.aud** _Obj, std.aud** source) {
  *(long*)_Obj = *(long*)source;
}

    internal static unsafe std.aud** ForwardAudHandle(std.aud** _Arg) {
  return _Arg;
}

    internal static unsafe std.aud** ForwardAudHandleAlt(std.aud** _Arg) {
  return _Arg;
}

    internal static unsafe ElementId* ForwardElementValueAlt(ElementId* _Val) {
  return _Val;
}

    internal static unsafe void CopyAugHandle(std.aug** _Obj, std.aug** source) {
  *(long*)_Obj = *(long*)source;
}

    internal static unsafe std.aug** ForwardAugHandle(std.aug** _Arg) {
  return _Arg;
}

    internal static unsafe std.aug** ForwardAugHandleAlt(std.aug** _Arg) {
  return _Arg;
}

    internal static unsafe void DestroyAvjNode(auq* self, std.avj* node) {}

    internal static unsafe avn* ForwardAvnArg(avn* _Arg) {
  return _Arg;
}

    internal static unsafe avq* ForwardAvqArg(avq* _Arg) {
  return _Arg;
}

    internal static unsafe std.aug* ExchangeAugHandle(std.aug** _Val, void** _New_val) {
  long _Old_val = *(long*)_Val;
  *(long*)_Val = *(long*)_New_val;
  return (std.aug*)_Old_val;
}

    internal static unsafe void ReleaseAugHandle(std.aug** _Obj) {}

    internal static unsafe void DestroyAvqNode(avq* _Al, ElementId* _Ptr) {}

    internal static unsafe std.aud* ExchangeAudHandle(std.aud** _Val, void** _New_val) {
  long _Old_val = *(long*)_Val;
  *(long*)_Val = *(long*)_New_val;
  return (std.aud*)_Old_val;
}

    internal static unsafe void ReleaseAudHandle(std.aud** _Obj) {}

    internal static unsafe void DestroyAvnNode(avn* _Al, NumberingParameter* _Ptr) {}

    internal static unsafe std.aub* ExchangeAubHandle(std.aub** _Val, void** _New_val) {
  long _Old_val = *(long*)_Val;
  *(long*)_Val = *(long*)_New_val;
  return (std.aub*)_Old_val;
}

    internal static unsafe void ReleaseAubHandle(std.aub** _Obj) {}

    internal static unsafe void DestroyAvhNode(avh* _Al, std.awj* _Ptr) {
  // Destroys the Pick in place; the node memory itself is not released here.
  DestroyPick((Pick*)_Ptr);
}

    internal static unsafe std.avb* ForwardAvbValue(std.avb* _Val) {
  return _Val;
}

    internal static unsafe std.avz* ToAvzFromAwx(std.awx* self) {
  return (std.avz*)self;
}

    internal static unsafe uint GetAuqSize(auq* _Al) {
  return GetClassMapMaxSize(_Al);
}

    internal static unsafe auq* GetAuqHandle(std.aul* self) {
  return (auq*)self;
}

    internal static unsafe avh* ToAvhFromAwy(std.awy* self) {
  return (avh*)self;
}

    internal static unsafe std.auc* GetAucHandle(std.asr* self) {
  return (std.auc*)self;
}

    internal static unsafe std.awz* ToAwzHandle(std.asr* self) {
  return (std.awz*)self;
}

    [return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsPickEqual(std.awz* self, Pick* _Left, Pick* _Right) {
  return PicksEqual(_Left, _Right);
}

    internal static unsafe avn* ToAvnFromAxa(std.axa* self) {
  return (avn*)self;
}

    internal static unsafe avn* GetAvnFromAxa(std.axa* self) {
  return (avn*)self;
}

    [SpecialName]
internal static unsafe avn* AssignAvn(avn* self, avn* other) {
  // Copies nothing from other; self is returned unchanged.
  return self;
}

    internal static unsafe std.awm* ToAwmHandle(std.atj* self) {
  return (std.awm*)self;
}

    internal static unsafe std.awm* CopyAwmHandle(std.atj* self, std.awm* result) {
  // result is returned without being written to.
  return result;
}

    internal static unsafe NumberingParameter* ForwardNumberingArgAlt(NumberingParameter* _Val) {
  return _Val;
}

    [return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsNumberingEqual(std.awm* self, NumberingParameter* _Left, NumberingParameter* _Right) {
  return NumberingParametersEqual(_Left, _Right);
}

    internal static unsafe avq* ToAvqFromAxc(std.axc* self) {
  return (avq*)self;
}

    internal static unsafe avq* GetAvqFromAxc(std.axc* self) {
  return (avq*)self;
}

    /// <summary>
    /// Like AssignAvn, this copies nothing from other.
    /// </summary>
    [SpecialName]
internal static unsafe avq* AssignAvq(avq* self, avq* other) {
  return self;
}

    internal static unsafe std.awo* ToAwoHandle(std.atl* self) {
  return (std.awo*)self;
}

    internal static unsafe std.awo* CopyAwoHandle(std.atl* self, std.awo* result) {
  return result;
}

    internal static unsafe ElementId* ForwardElementArgAlt(ElementId* _Val) {
  return _Val;
}

    [return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsElementEqual(std.awo* self, ElementId* _Left, ElementId* _Right) {
  return ElementIdsEqual(_Left, _Right);
}

    internal static unsafe std.aub** ForwardAubValue(std.aub** _Val) {
  return _Val;
}

    internal static unsafe std.aub** AssignAubHandle(std.aub** _Location, std.aub** source) {
  *(long*)_Location = *(long*)source;
  return _Location;
}

    internal static unsafe std.axg* AssignAxgHandle(std.axg* self, ARuntimeClass** _Arg) {
  *(long*)self = (long)_Arg;
  return self;
}

    internal static unsafe void ConstructAvnPair(avn* self, NumberingParameter* target, NumberingParameter* source) {
  CopyNumberingParameter(target, source);
}

    internal static unsafe std.aud** ForwardAudValue(std.aud** _Val) {
  return _Val;
}

    internal static unsafe std.aud** AssignAudHandle(std.aud** _Location, std.aud** source) {
  *(long*)_Location = *(long*)source;
  return _Location;
}

    internal static unsafe std.aug** ForwardAugValue(std.aug** _Val) {
  return _Val;
}

    internal static unsafe std.aug** AssignAugHandle(std.aug** _Location, std.aug** source) {
  *(long*)_Location = *(long*)source;
  return _Location;
}

    internal static unsafe std.awm* ForwardAwmArg(std.awm* _Arg) {
  return _Arg;
}

    internal static unsafe std._One_then_variadic_args_t* ForwardOneThenVariadicTag(std._One_then_variadic_args_t* _Arg) {
  return _Arg;
}

    internal static unsafe std.awo* ForwardAwoArg(std.awo* _Arg) {
  return _Arg;
}

    internal static unsafe void DestroyAvqNodeAlt(avq* self, ElementId* element) {}

    internal static unsafe void DestroyAvnNodeAlt(avn* self, NumberingParameter* parameter) {}

    internal static unsafe void DestroyAvhNodeAlt(avh* self, std.awj* node) {
  DestroyPick((Pick*)node);
}

    internal static unsafe std.auc* ForwardAucValue(std.auc* _Val) {
  return _Val;
}

    internal static unsafe auq* GetAuqFromAvy(std.avy* self) {
  return (auq*)self;
}

    internal static unsafe void InitAulHandle(std.aul* self) {
  *(long*)self = (long)MakeClassMapHead((auq*)self);
}

    internal static unsafe std.awz* ToAwzFromAxo(std.axo* self) {
  return (std.awz*)self;
}

    internal static unsafe uint GetAvhSize(avh* _Al) {
  return GetPickListMaxSize(_Al);
}

    internal static unsafe avh* GetAvhHandle(std.asr* self) {
  return (avh*)self;
}

    internal static unsafe std.awm* ToAwmFromAwl(std.awl* self) {
  return (std.awm*)self;
}

    internal static unsafe uint GetAvnSize(avn* _Al) {
  return GetNumberingParameterListMaxSize(_Al);
}

    internal static unsafe std.awo* ToAwoFromAwn(std.awn* self) {
  return (std.awo*)self;
}

    internal static unsafe uint GetAvqSize(avq* _Al) {
  return GetElementIdListMaxSize(_Al);
}

    internal static unsafe void* DestroyAndFreeAwj(std.awj* self, uint flags) {
  DestroyPick((Pick*)self);
  // Releases 56 bytes, unlike the 16-byte blocks above, after the Pick is destroyed.
  if ((flags & 1) != 0) delete(self, 56);
  return self;
}

    internal static unsafe void DestroyAwj(std.awj* self) {
  DestroyPick((Pick*)self);
}

    internal static unsafe ARuntimeClass** GetClassTarget(std.auo* _Tuple) {
  return (ARuntimeClass**)(*(long*)_Tuple);
}

    internal static unsafe std.aud* MakeAudFromAtj(std.atj* self, NumberingParameter* _Val) {
  return MakeAudFromNumbering(self, _Val);
}

    internal static unsafe std.aug* MakeAugFromAtl(std.atl* self, ElementId* _Val) {
  return MakeAugFromElement(self, _Val);
}

    internal static unsafe std.aub* ExchangeAubValue(std.aub** _Val, std.aub** _New_val) {
  long _Old_val = *(long*)_Val;
  *(long*)_Val = *(long*)_New_val;
  return (std.aub*)_Old_val;
}

    internal static unsafe std.aud* ExchangeAudValue(std.aud** _Val, std.aud** _New_val) {
  long _Old_val = *(long*)_Val;
  *(long*)_Val = *(long*)_New_val;
  return (std.aud*)_Old_val;
}

    internal static unsafe std.aug* ExchangeAugValue(std.aug** _Val, std.aug** _New_val) {
  long _Old_val = *(long*)_Val;
  *(long*)_Val = *(long*)_New_val;
  return (std.aug*)_Old_val;
}

    internal static unsafe void CopyAugValue(std.aug** _Obj, std.aug** source) {
  *(long*)_Obj = *(long*)source;
}

    internal static unsafe void CopyAudValue(std.aud** _Obj, std.aud** source) {
  *(long*)_Obj = *(long*)source;
}

    internal static unsafe std.avz* ForwardAvzArg(std.avz* _Arg) {
  return _Arg;
}

    internal static unsafe std._Zero_then_variadic_args_t* ForwardZeroThenVariadicTag(std._Zero_then_variadic_args_t* _Arg) {
  return _Arg;
}

    internal static unsafe avh* GetAvhFromAwy(std.awy* self) {
  return (avh*)self;
}

    internal static unsafe void InitAsrHandle(std.asr* self) {
  *(long*)self = (long)MakePickHead((avh*)self);
}

    internal static unsafe void InitAtjHandle(std.atj* self) {
  *(long*)self = (long)MakeNumberingParameterHead((avn*)self);
}

    internal static unsafe void InitAtlHandle(std.atl* self) {
  *(long*)self = (long)MakeElementIdHead((avq*)self);
}

    internal static unsafe std.auo* ForwardAuoValue(std.auo* _Arg) {
  return _Arg;
}

    internal static unsafe std.aud* MakeAudFromNumbering(std.atj* self, NumberingParameter* value) {
  // The head is read from the first 8 bytes, so InitAtjHandle must have run first or the head is
  // 0.
  long head = *(long*)self;
  return MakeNumberingParameterNode((avn*)self, head, value);
}

    internal static unsafe std.aug* MakeAugFromElement(std.atl* self, ElementId* value) {
  // The head is read from the first 8 bytes, so InitAtlHandle must have run first.
  long head = *(long*)self;
  return MakeElementIdNode((avq*)self, head, value);
}

    internal static unsafe std.aug** ForwardAugArgAlt(std.aug** _Arg) {
  return _Arg;
}

    internal static unsafe std.aug** AssignAugValue(std.aug** _Location, std.aug** source) {
  *(long*)_Location = *(long*)source;
  return _Location;
}

    internal static unsafe std.aud** ForwardAudArgAlt(std.aud** _Arg) {
  return _Arg;
}

    internal static unsafe std.aud** AssignAudValue(std.aud** _Location, std.aud** source) {
  *(long*)_Location = *(long*)source;
  return _Location;
}

    internal static unsafe std.aun* ExchangeAunHandle(std.aun** _Val, std.aun** _New_val) {
  long _Old_val = *(long*)_Val;
  *(long*)_Val = *(long*)_New_val;
  return (std.aun*)_Old_val;
}

    internal static unsafe void CopyAunValue(std.aun** _Obj, std.aun** source) {
  *(long*)_Obj = *(long*)source;
}

    internal static unsafe std.awz* ForwardAwzArg(std.awz* _Arg) {
  return _Arg;
}

    internal static unsafe std.awm* ForwardAwmValue(std.awm* _Arg) {
  return _Arg;
}

    internal static unsafe std.awo* ForwardAwoValue(std.awo* _Arg) {
  return _Arg;
}

    internal static unsafe auq* ForwardAuqArg(auq* self) {
  return self;
}

    internal static unsafe NumberingParameter* ForwardNumberingArgB(NumberingParameter* _Arg) {
  return _Arg;
}

    internal static unsafe ElementId* ForwardElementArgB(ElementId* _Arg) {
  return _Arg;
}

    internal static unsafe std.aun** AssignAunValue(std.aun** _Location, std.aun** source) {
  *(long*)_Location = *(long*)source;
  return _Location;
}

    internal static unsafe void CopyAubValue(std.aub** _Obj, std.aub** source) {
  *(long*)_Obj = *(long*)source;
}

    internal static unsafe avh* ForwardAvhArg(avh* self) {
  return self;
}

    internal static unsafe void DestroyAueNode(std.aue* self, std.aud* _Ptr) {}

    internal static unsafe avn* ForwardAvnValue(avn* self) {
  return self;
}

    internal static unsafe void DestroyAuhNode(std.auh* self, std.aug* _Ptr) {}

    internal static unsafe avq* ForwardAvqValue(avq* self) {
  return self;
}

    internal static unsafe void ConstructAvnNodeAlt(avn* _Al, NumberingParameter* _Ptr, NumberingParameter* source) {
  CopyNumberingParameter(_Ptr, source);
}

    internal static unsafe std.aub** ForwardAubArgB(std.aub** _Arg) {
  return _Arg;
}

    internal static unsafe std.aub** AssignAubValue(std.aub** _Location, std.aub** source) {
  *(long*)_Location = *(long*)source;
  return _Location;
}

    internal static unsafe void ConstructAvnPairAlt(avn* self, NumberingParameter* target, NumberingParameter* source) {
  CopyNumberingParameter(target, source);
}

    internal static uint MaxUint() {
  // 4294967295; the Get…MaxSize helpers divide this by a node size.
  return uint.MaxValue;
}

    internal static unsafe std.lk* ForwardLkExact(std.lk* self, std._Exact_args_t tag) {
  return self;
}

    internal static unsafe uint* MinUintPointer(uint* _Left, uint* _Right) {
  // On a tie the first argument wins: 5 and 5 give _Left, while 7 and 3 give _Right.
  if (*_Right >= *_Left) return _Left;
  return _Right;
}

    internal static unsafe void NoOpIteratorBase(std._Iterator_base0* self, void* unused) {}

    internal static unsafe bool* ForwardBoolPtr(bool* _Arg) {
  return _Arg;
}

    internal static unsafe bool* ForwardBoolPtrAlt(bool* _Arg) {
  return _Arg;
}

    internal static unsafe int* ForwardIntPtr(int* _Arg) {
  return _Arg;
}

    internal static unsafe void* DestroyAndFreeString(AString* self, uint flags) {
  DestroyString(self);
  // The AString occupies 8 bytes; its contents are destroyed before the box is released.
  if ((flags & 1) != 0) delete(self, 8);
  return self;
}

    internal static unsafe void CopyEightByteRange(void* toObj, void* fromObj, ulong count) {
  // Destination and source sizes are both count * 8, so memcpy_s never refuses on size here, and
  // its result is discarded; count 4 copies 32 bytes. Unlike memmove, memcpy_s does not allow the
  // ranges to overlap.
  ulong copyBytes = count * 8;
  memcpy_s(toObj, copyBytes, fromObj, copyBytes);
}

    internal static unsafe void NoOpDeallocA(ulong unusedSize, void* unusedPointer) {}

    internal static unsafe void NoOpDeallocB(ulong unusedSize, void* unusedPointer) {}

    internal static unsafe ARuntimeClass* GetBaseClass(ARuntimeClass* pClass) {
  return GetRuntimeBaseClass(pClass);
}
}
