/*
 * Drives Module1's native helpers and the generated value types against memory that the tests lay
 * out by hand. Each test writes the words a native object would hold straight into stack or
 * NativeMemory storage, calls the helper, then reads the same words back to check counts, links,
 * copies and zeroing. The sizes used match those in NativeTypes: 56 bytes for a Pick, 40 for an
 * ElementId node and 88 for a Pick node.
 */
using System;
using System.Runtime.InteropServices;
using APIUnmanagedBoxes;
using Xunit;

public unsafe class NativeTests
{
    [Fact]
    public void NativeValuesAreConstructedAndDestroyed()
    {
        ForgeTypeId typeId = default;
        *(void**)&typeId = NativeMemory.Alloc(16);
        ForgeTypeId.op_Managed_Destruct(&typeId);
        Assert.True(*(void**)&typeId == null);

        var settings = stackalloc byte[24];
        // Filling with 0xFF first means the all-zero check proves that Construct cleared all 24
        // bytes, rather than finding memory that was already zero.
        new Span<byte>(settings, 24).Fill(0xFF);
        NumberingFormatSettings.op_Managed_Construct((NumberingFormatSettings*)settings);
        Assert.True(new Span<byte>(settings, 24).IndexOfAnyExcept((byte)0) < 0);

        var parameter = stackalloc byte[48];
        new Span<byte>(parameter, 48).Fill(0xFF);
        NumberingFormattedParameter.op_Managed_Construct((NumberingFormattedParameter*)parameter);
        Assert.True(new Span<byte>(parameter, 48).IndexOfAnyExcept((byte)0) < 0);
    }

    [Fact]
    public void BoxHandlesShareAndDropTheirBox()
    {
        long* box = NewBox();
        long* old = NewBox();
        UnmanagedBoxHandle source = default, destination = default;
        *(long**)&source = box;
        *(long**)&destination = old;
        // A null destination must leave the source's count at 1, so nothing is shared.
        UnmanagedBoxHandle.AssignFrom(null, &source);
        Assert.Equal(1, *box);
        // Assigning points destination at box and raises box's count from 1 to 2; destroying
        // destination then nulls it and brings the count back to 1.
        UnmanagedBoxHandle.AssignFrom(&destination, &source);
        Assert.True(*(long**)&destination == box);
        Assert.Equal(2, *box);
        UnmanagedBoxHandle.DestroyNativeBox(&destination);
        Assert.True(*(long**)&destination == null);
        Assert.Equal(1, *box);

        SharedNativeBox sharedBox = default, boxCopy = default;
        *(long**)&sharedBox = box;
        *(long*)&boxCopy = 0x10;
        SharedNativeBox.CopyConstruct(&boxCopy, &sharedBox);
        SharedNativeHandle handle = default, handleCopy = default;
        *(long**)&handle = box;
        SharedNativeHandle.CopyConstruct(&handleCopy, &handle);
        Assert.True(*(long**)&boxCopy == box && *(long**)&handleCopy == box);
        // Three handles now count on box: source, boxCopy and handleCopy. sharedBox and handle
        // were written raw, so they add nothing to the count.
        Assert.Equal(3, *box);
        NativeMemory.Free(box);
    }

    [Fact]
    public void AllocationAndRecordCopies()
    {
        // With 3 elements, the test expects six zeroed longs, that is, 16 bytes per element.
        var array = (long*)Module1.AllocateArray(null, 3);
        Assert.True(new Span<long>(array, 6).IndexOfAnyExcept(0L) < 0);
        for (int i = 0; i < 6; i++) array[i] = i;
        // Copies 4 longs from array to array+1 over overlapping memory. From 0..5 this must give
        // 0,0,1,2,3,5; a plain front-to-back copy would spread 0 into every slot up to the last.
        Module1.CopyRecords8(array + 1, array, 4, false);
        Assert.Equal(new long[] { 0, 0, 1, 2, 3, 5 }, new Span<long>(array, 6).ToArray());
        // Copies the two longs at array[4] and array[5], now 3 and 5, down to the start.
        Module1.CopyEightByteRange(array, array + 4, 2);
        Assert.Equal(new long[] { 3, 5 }, new Span<long>(array, 2).ToArray());
        Module1.FreeArrayRange(null, (std.arx*)array, 3);
    }

    [Fact]
    public void NumberingParameterListLinksFreesAndIterates()
    {
        std.atj list = default;
        Module1.InitAtjHandle(&list);
        long head = *(long*)&list;
        long first = 11, second = 12;
        var firstNode = Module1.MakeAudFromAtj(&list, (NumberingParameter*)&first);
        var secondNode = Module1.MakeAudFromAtj(&list, (NumberingParameter*)&second);
        // The list's second word is its count, 2 after two insertions. Its first word is the head,
        // whose next-links run to first, then to second, then back to the head.
        Assert.Equal(2, ((long*)&list)[1]);
        Assert.Equal((long)firstNode, *(long*)head);
        Assert.Equal((long)secondNode, *(long*)firstNode);
        Assert.Equal(head, *(long*)secondNode);

        std.aka iterator = default, end = default;
        Module1.InitIteratorNode(&iterator, secondNode, Module1.ToAueHandle(&list));
        Assert.True(Module1.IsNumberingEqual(null, Module1.GetIteratorValueAddress(&iterator), (NumberingParameter*)&second));
        Assert.False(Module1.IsNumberingEqual(null, Module1.GetIteratorValueAddress(&iterator), (NumberingParameter*)&first));
        // end is filled from the list, and the test expects it not to equal the iterator on the
        // second node, whose value is 12.
        Module1.CopyIteratorFrom(&list, &end);
        Assert.False(Module1.IsSameIterator(&iterator, &end));
        Module1.ClearIterator(&iterator);
        Assert.Equal(0, *(long*)&iterator);

        // DestroyRaw must free the nodes and zero both the head word and the count.
        Module1.DestroyRaw((std.apd*)&list);
        Assert.Equal(0, ((long*)&list)[0]);
        Assert.Equal(0, ((long*)&list)[1]);
    }

    [Fact]
    public void ElementIdAndPickContainersFreeTheirNodes()
    {
        std.atl ids = default;
        Module1.InitAtlHandle(&ids);
        long id = 5;
        var node = Module1.MakeAugFromAtl(&ids, (ElementId*)&id);
        std.akb iterator = default;
        Module1.InitTreeNode(&iterator, node, Module1.ToAuhHandle(&ids));
        Assert.Equal(5, *(long*)Module1.GetTreeValueAddress(&iterator));
        Module1.DestroyBuffer((std.apf*)&ids);
        Assert.Equal(0, *(long*)&ids);

        std.asr picks = default;
        Module1.InitAsrHandle(&picks);
        Assert.NotEqual(0, *(long*)&picks);
        Module1.ClearAsr(&picks);
        Assert.Equal(0, *(long*)&picks);
    }

    [Fact]
    public void EqualityComparesWholeValues()
    {
        long left = 1, right = 1;
        Assert.True(Module1.IsElementEqual(null, (ElementId*)&left, (ElementId*)&right));
        right = 2;
        Assert.False(Module1.IsElementEqual(null, (ElementId*)&left, (ElementId*)&right));

        var a = stackalloc byte[56];
        var b = stackalloc byte[56];
        new Span<byte>(a, 56).Clear();
        new Span<byte>(b, 56).Clear();
        Assert.True(Module1.IsPickEqual(null, (Pick*)a, (Pick*)b));
        // Changing only the last of the 56 bytes makes the Picks unequal, so the comparison covers
        // the whole value.
        b[55] = 1;
        Assert.False(Module1.IsPickEqual(null, (Pick*)a, (Pick*)b));
    }

    [Fact]
    public void SizesPairsBaseClassesAndStrings()
    {
        // Each limit divides the 32-bit maximum by the node size: 40 bytes for ElementId nodes and
        // 88 for Pick nodes.
        Assert.Equal(uint.MaxValue / 40u, Module1.GetAvqSize(null));
        Assert.Equal(uint.MaxValue / 88u, Module1.GetAvhSize(null));

        // A runtime class's first word points to its base, so derived, which holds baseClass's
        // address, gives back baseClass.
        long baseClass = 0, derived = (long)&baseClass;
        Assert.True(Module1.GetBaseClass((ARuntimeClass*)&derived) == (ARuntimeClass*)&baseClass);

        var key = (ARuntimeClass*)&baseClass;
        ARuntimeClass** keyHandle = &key;
        // The -1 fill shows that ConstructPairNode writes both words: the key, reached through two
        // indirections from keyHandle, and a zero second word.
        long* pair = stackalloc long[] { -1, -1 };
        Module1.ConstructPairNode(null, (std.avj*)pair, null, (std.auo*)&keyHandle, null);
        Assert.Equal((long)key, pair[0]);
        Assert.Equal(0, pair[1]);

        var text = (AString*)NativeMemory.AllocZeroed(8);
        *(void**)text = NativeMemory.Alloc(4);
        // With flags 0, the string's buffer is freed and nulled, but the block itself is kept and
        // returned. With flags 1, the 8-byte block is also freed, so text is not touched
        // afterwards.
        Assert.True(Module1.DestroyAndFreeString(text, 0) == text);
        Assert.True(*(void**)text == null);
        Module1.DestroyAndFreeString(text, 1);
    }

    private static long* NewBox()
    {
        long* box = (long*)NativeMemory.AllocZeroed(16);
        *box = 1;
        return box;
    }
}
