/*
 * Runs the built Example.dll in a child dotnet process and checks its exit code, standard output
 * and standard error. Run gathers both streams and the exit code; Script writes a Lua chunk to a
 * new temp file, whose path Run passes as the first argument, with an optional frame count as the
 * second.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

/// <summary>The start, run end to end as the README's command runs it.</summary>
public class ExampleTest
{
    static (int code, string output, string error) Run(params string[] args)
    {
        ProcessStartInfo start = new ProcessStartInfo("dotnet")
        {
            RedirectStandardOutput = true,
            RedirectStandardError = true,
        };
        start.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "Example.dll"));
        foreach (string a in args)
        {
            start.ArgumentList.Add(a);
        }
        using (Process p = Process.Start(start))
        {
            // Both streams are read to their end before WaitForExit, so the exit code is read only
            // after the child has closed its output.
            string output = p.StandardOutput.ReadToEnd();
            string error = p.StandardError.ReadToEnd();
            p.WaitForExit();
            return (p.ExitCode, output, error);
        }
    }

    static string Script(string text)
    {
        // A new Guid per call gives each test its own script file.
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".lua");
        File.WriteAllText(path, text);
        return path;
    }

    [Fact]
    public void DefaultScriptDrivesTheBattle()
    {
        var (code, output, _) = Run();
        Assert.Equal(0, code);
        Assert.Contains("path found", output);
        Assert.Contains("effect finished at frame 15", output);
        Assert.Contains("role arrived at frame", output);
    }

    [Fact]
    public void OtherScriptRunsForTheFramesGiven()
    {
        string script = Script("n = 0 function Update(dt) n = n + 1 print(n) end");
        var (code, output, _) = Run(script, "120");
        Assert.Equal(0, code);
        // The counter's last line must be exactly 120, so Update ran 120 times; the leading line
        // break keeps a line such as 1120 from matching.
        Assert.EndsWith("\n120\n", output);
    }

    [Fact]
    public void ScriptErrorExitsNonZeroWithItsMessage()
    {
        var (code, _, error) = Run(Script("effect:SetLifeTime('soon')"));
        Assert.NotEqual(0, code);
        Assert.Contains("bad argument #2 (expected number, got string)", error);
    }
}
