/*
 * Xunit tests for floatArray9: a new array holds nine zeros, indexes 0 to 8 read and write while 9
 * throws, assigning data copies values, and disposal can repeat.
 */
using System;
using Xunit;

public class floatArray9Tests {
  [Fact]
  public void CreatesNineZeros() {
    using var a = new floatArray9();
    Assert.Equal(9u, a.__len__());
    for (uint i = 0; i < 9; i++) Assert.Equal(0f, a.__getitem__(i));
  }

  [Fact]
  public void ReadsWritesAndRefusesBadIndex() {
    using var a = new floatArray9();
    a.__setitem__(8, 2.5f);
    Assert.Equal(2.5f, a.__getitem__(8));
    Assert.Throws<ArgumentOutOfRangeException>(() => a.__getitem__(9));
    Assert.Throws<ArgumentOutOfRangeException>(() => a.__setitem__(9, 1f));
    a.__setitem__(0, 1f);
    Assert.Equal(1f, a.__getitem__(0));
  }

  [Fact]
  public void DataCopiesTheBuffer() {
    using var a = new floatArray9();
    using var b = new floatArray9();
    a.__setitem__(4, 3f);
    b.data = a.data;
    a.__setitem__(4, 7f);
    // b must still read 3 after a changes to 7, so assigning data copies values rather than
    // sharing storage.
    Assert.Equal(3f, b.__getitem__(4));
  }

  [Fact]
  public void DisposeFreesOnce() {
    var a = new floatArray9();
    a.Dispose();
    // The second Dispose and the forced finalizer pass must both finish without throwing.
    a.Dispose();
    GC.Collect();
    GC.WaitForPendingFinalizers();
  }
}
