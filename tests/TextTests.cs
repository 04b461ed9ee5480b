/*
 * Exercises the main window's text toolbar on the rich text sections of an open log, opened by the
 * constructor for 5 January on Alpha. Section finds a box by its name suffix. SelectTab brings its
 * page forward, including an inner page for sections under BG, and then pumps events. Typed fills
 * a box and selects all of its text, so that a toolbar action covers the whole text. Toolbar
 * handlers act on the box of the selected tab, so each test selects a tab before calling them.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using IxbeRo;
using Xunit;

public class TextTests : Ui
{
    private readonly frm_Main main;

    public TextTests()
    {
        main = OpenMain();
        NewLog(main, new DateTime(2026, 1, 5));
    }

    private RichTextBox Section(string name)
    {
        return Get<RichTextBox>(main, "rtb_" + name);
    }

    private void SelectTab(string page, string inner = null)
    {
        // Pages are named tpg_Data plus the section name, except BG, which holds its own tab
        // control of sections.
        Get<TabControl>(main, "tcr_LogText").SelectedTab = Get<TabPage>(main, "tpg_Data" + page);
        if (inner != null)
        {
            Get<TabControl>(main, "tcr_LogBG").SelectedTab = Get<TabPage>(main, "tpg_Data" + inner);
        }
        // DoEvents lets the tab-change handlers run before the test continues.
        Application.DoEvents();
    }

    private RichTextBox Typed(string name, string text)
    {
        RichTextBox box = Section(name);
        box.Text = text;
        box.SelectAll();
        return box;
    }

    [Fact]
    public void Bold_italic_and_underline_toggle_on_the_selected_tab_only()
    {
        RichTextBox other = Typed("SCJD", "first section");
        RichTextBox box = Typed("CZWT", "some words");
        SelectTab("CZWT");

        Call(main, "tool_Bold_Click");
        Call(main, "tool_Italic_Click");
        Call(main, "tool_Underline_Click");
        // Each click toggles one style on the selection and combines it with the styles already
        // set.
        Assert.Equal(FontStyle.Bold | FontStyle.Italic | FontStyle.Underline, box.SelectionFont.Style);
        Assert.True(Get<ToolStripButton>(main, "tool_Italic").Checked);
        Call(main, "tool_Italic_Click");
        Assert.Equal(FontStyle.Bold | FontStyle.Underline, box.SelectionFont.Style);
        // Formatting reached only the box on the selected tab; the other section stays regular.
        other.SelectAll();
        Assert.Equal(FontStyle.Regular, other.SelectionFont.Style);

        RichTextBox change = Typed("YZBG", "owner change");
        SelectTab("BG", "YZBG");
        Call(main, "tool_Underline_Click");
        Assert.Equal(FontStyle.Underline, change.SelectionFont.Style);
    }

    [Fact]
    public void The_toolbar_follows_the_text_being_typed()
    {
        RichTextBox box = Section("SCJD");
        SelectTab("SCJD");
        box.SelectionFont = new Font(box.Font.FontFamily, 14, FontStyle.Bold | FontStyle.Underline);
        box.SelectionAlignment = HorizontalAlignment.Right;
        // Typing with a chosen font and alignment updates the toolbar's buttons and size box.
        box.SelectedText = "typed";

        Assert.True(Get<ToolStripButton>(main, "tool_Bold").Checked);
        Assert.True(Get<ToolStripButton>(main, "tool_Underline").Checked);
        Assert.False(Get<ToolStripButton>(main, "tool_Italic").Checked);
        Assert.True(Get<ToolStripButton>(main, "tool_Right").Checked);
        // The size box shows the Chinese size name that matches 14 points.
        Assert.Equal("四号", Get<ToolStripComboBox>(main, "tool_FontSize").SelectedItem);

        box.Select(0, 2);
        box.SelectionFont = new Font(box.Font.FontFamily, 10.5f);
        Point at = box.GetPositionFromCharIndex(1);
        MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, at.X + 1, at.Y + 3, 0);
        // The protected mouse handlers are called directly to click inside the first two
        // characters, which are now 10.5-point regular text. The toolbar then follows that text.
        Call(box, "OnMouseDown", click);
        Call(box, "OnMouseUp", click);
        Assert.False(Get<ToolStripButton>(main, "tool_Bold").Checked);
        Assert.Equal("五号", Get<ToolStripComboBox>(main, "tool_FontSize").SelectedItem);
    }

    [Fact]
    public void Alignment_applies_to_the_selected_section()
    {
        RichTextBox box = Typed("HYJL", "team work");
        SelectTab("HYJL");

        Call(main, "tool_Center_Click");
        Assert.Equal(HorizontalAlignment.Center, box.SelectionAlignment);
        Assert.True(Get<ToolStripButton>(main, "tool_Center").Checked);
        Call(main, "tool_Right_Click");
        Assert.Equal(HorizontalAlignment.Right, box.SelectionAlignment);
        Assert.False(Get<ToolStripButton>(main, "tool_Center").Checked);
    }

    [Fact]
    public void The_size_box_takes_chinese_size_names()
    {
        RichTextBox box = Typed("ZLQK", "content");
        SelectTab("ZLQK");
        ToolStripComboBox size = Get<ToolStripComboBox>(main, "tool_FontSize");

        size.SelectedItem = "二号";
        Assert.Equal(22f, box.SelectionFont.Size);
        size.SelectedItem = "五号";
        Assert.Equal(10.5f, box.SelectionFont.Size);
    }

    [Fact]
    public void A_font_chosen_in_the_font_dialog_applies_to_the_section_and_stays_usable()
    {
        ListBox sizes = Get<ListBox>(Get<FontDialog>(main, "fontDialog1"), "fontsizeListBox");
        // The answer switches the size list between index 8 and index 4, so the two sections get
        // different sizes, and then confirms with OK.
        Action<Form> chooseSize = f => { sizes.SelectedIndex = sizes.SelectedIndex == 8 ? 4 : 8; f.DialogResult = DialogResult.OK; };
        RichTextBox first = Typed("CZWT", "first");
        SelectTab("CZWT");
        Dialogs(() => Call(main, "tool_TextFormat_Click"), chooseSize);
        // The first section's size is read before the second choice changes the list.
        float chosen = float.Parse(sizes.SelectedItem.ToString());
        Typed("ZLQK", "second");
        SelectTab("ZLQK");
        Dialogs(() => Call(main, "tool_TextFormat_Click"), chooseSize);

        SelectTab("CZWT");
        // Redrawing the first box must open no dialog, and the box keeps the size chosen for it.
        Assert.Empty(Dialogs(() => first.Refresh()));
        first.SelectAll();
        Assert.Equal(chosen, first.SelectionFont.Size);
    }

    [Fact]
    public void Cut_and_paste_move_text_between_sections()
    {
        Typed("SCJD", "2号楼基础垫层浇筑");
        SelectTab("SCJD");
        // Cut empties the section; the paste below brings its text back.
        Call(main, "tool_Cut_Click");
        Assert.Equal("", Section("SCJD").Text);

        RichTextBox box = Section("SGDWBG");
        box.Text = "Plan: ";
        // The caret goes at the end, so the paste appends.
        box.Select(box.TextLength, 0);
        SelectTab("BG", "SGDWBG");
        Call(main, "tool_paste_Click");
        Assert.Equal("Plan: 2号楼基础垫层浇筑", box.Text.TrimEnd());
        Assert.Equal("Plan: 2号楼基础垫层浇筑".Length, box.SelectionStart);

        // With the clipboard empty, pasting over the selection leaves the text as it was.
        Clipboard.Clear();
        box.SelectAll();
        Call(main, "tool_paste_Click");
        Assert.Equal("Plan: 2号楼基础垫层浇筑", box.Text.TrimEnd());
    }

    [Fact]
    public void Importing_a_text_file_fills_the_selected_section()
    {
        string file = Path.Combine(Dir, "notes.txt"), rtf = Path.Combine(Dir, "notes.rtf");
        File.WriteAllText(file, "塔吊QTZ80 2台");
        File.WriteAllText(rtf, @"{\rtf1 Concrete \b delivered\b0}");
        SelectTab("LWWJ");

        // A plain text file fills only the selected section.
        Dialogs(() => Call(main, "tool_DuctText_Click"), ChooseFile(Get<OpenFileDialog>(main, "openFileDialog1"), file));
        Assert.Equal("塔吊QTZ80 2台", Section("LWWJ").Text.TrimEnd());
        Assert.DoesNotContain("QTZ80", Section("SCJD").Text);
        // An RTF file is loaded as rich text, so only its visible words remain.
        Dialogs(() => Call(main, "tool_DuctText_Click"), ChooseFile(Get<OpenFileDialog>(main, "openFileDialog1"), rtf));
        Assert.Equal("Concrete delivered", Section("LWWJ").Text.TrimEnd());

        // With this malformed RTF, and an empty YCAN.SCD in the data folder, the file's raw
        // characters are shown unchanged.
        File.WriteAllText(rtf, @"{\rtf1 \'zz}");
        File.WriteAllText(frm_Main.DataPath + "\\YCAN.SCD", "");
        Dialogs(() => Call(main, "tool_DuctText_Click"), ChooseFile(Get<OpenFileDialog>(main, "openFileDialog1"), rtf));
        Assert.Equal(@"{\rtf1 \'zz}", Section("LWWJ").Text.TrimEnd());
    }
}
