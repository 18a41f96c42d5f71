using System;
using System.Windows.Forms;
using Xunit;
using Xunit.Abstractions;
public class Sonda
{
    private readonly ITestOutputHelper o;
    public Sonda(ITestOutputHelper o) { this.o = o; }
    [Fact]
    public void Ruta()
    {
        o.WriteLine("startup=" + Application.StartupPath);
        o.WriteLine("base=" + AppDomain.CurrentDomain.BaseDirectory);
        o.WriteLine("iomap=" + Environment.GetEnvironmentVariable("MONO_IOMAP"));
        o.WriteLine("cwd=" + Environment.CurrentDirectory);
        Assert.True(false);
    }
}
