/*
 * Uses xUnit to check that SoundCls writes a named resource into a directory and returns that
 * file's path, or returns null for an unknown sound.
 */
using System.IO;
using SoundsMain;
using Xunit;
public class SoundClsTests
{
    /// <summary>
    /// Expected bytes come from the source resource files, four directories above the working
    /// directory.
    /// </summary>
    private static readonly string Src = "../../../../src/Resources/";
    /// <summary>
    /// xUnit makes a new instance per test, so each test gets a fresh temp directory; the trailing
    /// slash allows plain concatenation.
    /// </summary>
    private readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName + "/";

    [Fact]
    public void GetSoundWritesTheSound()
    {
        Assert.Equal(dir + "beep.wav", new SoundCls().GetSound(dir, "beep", "wav"));
        Assert.Equal(File.ReadAllBytes(Src + "beep.wav"), File.ReadAllBytes(dir + "beep.wav"));
    }

    [Fact]
    public void GetSoundOfNoSoundReturnsNull()
    {
        Assert.Null(new SoundCls().GetSound(dir, "none", "wav"));
    }

    [Fact]
    public void GetFileWritesTheBytes()
    {
        Assert.Equal(dir + "icon.ico", new SoundCls().GetFile(dir, "icon", "ico"));
        Assert.Equal(File.ReadAllBytes(Src + "icon.ico"), File.ReadAllBytes(dir + "icon.ico"));
    }
}
