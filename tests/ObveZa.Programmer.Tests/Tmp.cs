using Xunit;
public class TmpTests { [Fact] public void A() { Assert.True(true); } 
[Fact] public void B() { var w = new ProgramWindow(); w.nativeHook.Stop(); } }
