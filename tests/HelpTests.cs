/*
 * Checks the help menu. The update check must report a newer published version, report being
 * current when the versions match, and report a failure when the version file is gone. About must
 * show the assembly's informational version.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using IxbeRo;
using Xunit;

public class HelpTests : Ui
{
    private static readonly string Version = typeof(frm_Main).Assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion;

    [Fact]
    public void Update_check_compares_the_published_version_with_this_one()
    {
        frm_Main main = OpenMain();
        // The update check is expected to read the published version from this file, whose address
        // appears in the message.
        string file = "/tmp/ixbero-tests-version.txt";

        File.WriteAllText(file, "9.1.0\n");
        Assert.Equal(new[] { "新版本 9.1.0 可以升级，下载地址：" + "file://" + file }, Dialogs(() => Call(main, "menu_UpdateSetup_Click")));

        File.WriteAllText(file, Version);
        Assert.Equal(new[] { "当前版本 " + Version + " 已是最新版本。" }, Dialogs(() => Call(main, "menu_UpdateSetup_Click")));

        File.Delete(file);
        Assert.StartsWith("无法读取升级地址", Dialogs(() => Call(main, "menu_UpdateSetup_Click"))[0]);
    }

    [Fact]
    public void About_shows_the_version()
    {
        frm_Main main = OpenMain();
        Assert.Contains(Version, Dialogs(() => Call(main, "menu_About_Click"))[0]);
    }
}
