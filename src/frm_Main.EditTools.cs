/*
 * Routes toolbar and menu editing commands to the rich text box on whichever of fifteen tab pages
 * is currently showing. Every handler walks the same fixed list of page and box pairs in the same
 * order. For each pair it calls Focus() on the page and treats a true result as meaning that page
 * is the one displayed. The matching box then gets the command and is focused again. Formatting
 * commands go through the form's Rtb_ helpers, each given the box itself; clipboard, selection and
 * undo commands call RichTextBox members directly. Adding an editor page means adding one page and
 * box pair to every handler.
 */
using System;
using System.Windows.Forms;

namespace IxbeRo
{
    public partial class frm_Main : Form
    {
        /// <summary>
        /// Click handler that passes the active page's box to Rtb_FontAll; sender and e are not
        /// read. Control.Focus() returns false when a control cannot take focus, and a tab page
        /// that is not selected is hidden, so its Focus() fails. Only a page that accepts focus has
        /// its box acted on. The checks are separate ifs, not else-if, so all fifteen Focus() calls
        /// run on every click.
        /// </summary>
        private void tool_TextFormat_Click(object sender, EventArgs e)
        {
            // Focus() is both the test and a side effect. When it succeeds it moves input focus
            // onto the page itself, which is why each branch ends by focusing the box again.
            if (this.tpg_DataSCJD.Focus())
            {
                this.Rtb_FontAll(this.rtb_SCJD);
                // Without this call focus would stay on the tab page, and the caret and keyboard
                // input would not return to the editor. Once the box holds focus again, the later
                // checks on hidden pages fail and leave it there.
                this.rtb_SCJD.Focus();
            }
            if (this.tpg_DataCZWT.Focus())
            {
                this.Rtb_FontAll(this.rtb_CZWT);
                this.rtb_CZWT.Focus();
            }
            if (this.tpg_DataZLQK.Focus())
            {
                this.Rtb_FontAll(this.rtb_ZLQK);
                this.rtb_ZLQK.Focus();
            }
            if (this.tpg_DataLWWJ.Focus())
            {
                this.Rtb_FontAll(this.rtb_LWWJ);
                this.rtb_LWWJ.Focus();
            }
            if (this.tpg_DataHYJL.Focus())
            {
                this.Rtb_FontAll(this.rtb_HYJL);
                this.rtb_HYJL.Focus();
            }
            if (this.tpg_DataBGQZ.Focus())
            {
                this.Rtb_FontAll(this.rtb_BGQZ);
                this.rtb_BGQZ.Focus();
            }
            // Pages are checked in a fixed order that has to match in every handler. A page added
            // to one handler and not the others would respond to some commands and ignore the
            // rest.
            if (this.tpg_DataSJBG.Focus())
            {
                this.Rtb_FontAll(this.rtb_SJBG);
                this.rtb_SJBG.Focus();
            }
            if (this.tpg_DataYZBG.Focus())
            {
                this.Rtb_FontAll(this.rtb_YZBG);
                this.rtb_YZBG.Focus();
            }
            if (this.tpg_DataSGDWBG.Focus())
            {
                this.Rtb_FontAll(this.rtb_SGDWBG);
                this.rtb_SGDWBG.Focus();
            }
            if (this.tpg_DataCLSB.Focus())
            {
                this.Rtb_FontAll(this.rtb_CLSB);
                this.rtb_CLSB.Focus();
            }
            if (this.tpg_DataSGJJ.Focus())
            {
                this.Rtb_FontAll(this.rtb_SGJJ);
                this.rtb_SGJJ.Focus();
            }
            if (this.tpg_DataSDQK.Focus())
            {
                this.Rtb_FontAll(this.rtb_SDQK);
                this.rtb_SDQK.Focus();
            }
            if (this.tpg_DataJDJH.Focus())
            {
                this.Rtb_FontAll(this.rtb_JDJH);
                this.rtb_JDJH.Focus();
            }
            if (this.tpg_DataRCJJH.Focus())
            {
                this.Rtb_FontAll(this.rtb_RCJJH);
                this.rtb_RCJJH.Focus();
            }
            // Last pair in the list. If none of the fifteen pages accepts focus, no branch runs
            // and the handler changes nothing.
            if (this.tpg_DataQTQK.Focus())
            {
                this.Rtb_FontAll(this.rtb_QTQK);
                // Refocusing the box is the final step for the last page as well, so the caret
                // ends up in the editor that was just formatted.
                this.rtb_QTQK.Focus();
            }
        }

        /// <summary>
        /// Handler named for a selection change. It applies Rtb_FontType to the active editor using
        /// the same page probe as the click handlers; sender and e are not read. If the selection
        /// is changed from code while a page is showing, this runs in the same way and formats that
        /// page's box.
        /// </summary>
        private void tool_FontType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A hidden page returns false from Focus() and its branch is skipped. A failed Focus()
            // does not move focus, so skipped pages have no side effect.
            if (this.tpg_DataSCJD.Focus())
            {
                this.Rtb_FontType(this.rtb_SCJD);
                // Returns focus from the font control to the text, so the user can keep typing in
                // the box whose font was just changed.
                this.rtb_SCJD.Focus();
            }
            if (this.tpg_DataCZWT.Focus())
            {
                this.Rtb_FontType(this.rtb_CZWT);
                this.rtb_CZWT.Focus();
            }
            if (this.tpg_DataZLQK.Focus())
            {
                this.Rtb_FontType(this.rtb_ZLQK);
                this.rtb_ZLQK.Focus();
            }
            if (this.tpg_DataLWWJ.Focus())
            {
                this.Rtb_FontType(this.rtb_LWWJ);
                this.rtb_LWWJ.Focus();
            }
            if (this.tpg_DataHYJL.Focus())
            {
                this.Rtb_FontType(this.rtb_HYJL);
                this.rtb_HYJL.Focus();
            }
            if (this.tpg_DataBGQZ.Focus())
            {
                this.Rtb_FontType(this.rtb_BGQZ);
                this.rtb_BGQZ.Focus();
            }
            if (this.tpg_DataSJBG.Focus())
            {
                this.Rtb_FontType(this.rtb_SJBG);
                this.rtb_SJBG.Focus();
            }
            // Each branch passes its own box to the helper. That lets one Rtb_FontType method
            // serve every editor without knowing which page is active.
            if (this.tpg_DataYZBG.Focus())
            {
                this.Rtb_FontType(this.rtb_YZBG);
                this.rtb_YZBG.Focus();
            }
            if (this.tpg_DataSGDWBG.Focus())
            {
                this.Rtb_FontType(this.rtb_SGDWBG);
                this.rtb_SGDWBG.Focus();
            }
            if (this.tpg_DataCLSB.Focus())
            {
                this.Rtb_FontType(this.rtb_CLSB);
                this.rtb_CLSB.Focus();
            }
            if (this.tpg_DataSGJJ.Focus())
            {
                this.Rtb_FontType(this.rtb_SGJJ);
                this.rtb_SGJJ.Focus();
            }
            if (this.tpg_DataSDQK.Focus())
            {
                this.Rtb_FontType(this.rtb_SDQK);
                this.rtb_SDQK.Focus();
            }
            if (this.tpg_DataJDJH.Focus())
            {
                this.Rtb_FontType(this.rtb_JDJH);
                this.rtb_JDJH.Focus();
            }
            if (this.tpg_DataRCJJH.Focus())
            {
                this.Rtb_FontType(this.rtb_RCJJH);
                this.rtb_RCJJH.Focus();
            }
            if (this.tpg_DataQTQK.Focus())
            {
                this.Rtb_FontType(this.rtb_QTQK);
                // Final refocus for the last page in the list. It has the same role as in every
                // other branch.
                this.rtb_QTQK.Focus();
            }
        }

        /// <summary>
        /// Passes the active page's box to Rtb_FontSize, found by the same Focus() probe over the
        /// fifteen pages; sender and e are not read. If no page accepts focus, the change has no
        /// effect on any editor.
        /// </summary>
        private void tool_FontSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The page's Focus() takes focus from whatever control raised this event. The refocus
            // on the box inside the branch is what gives it back to the editor.
            if (this.tpg_DataSCJD.Focus())
            {
                this.Rtb_FontSize(this.rtb_SCJD);
                this.rtb_SCJD.Focus();
            }
            if (this.tpg_DataCZWT.Focus())
            {
                this.Rtb_FontSize(this.rtb_CZWT);
                this.rtb_CZWT.Focus();
            }
            if (this.tpg_DataZLQK.Focus())
            {
                this.Rtb_FontSize(this.rtb_ZLQK);
                this.rtb_ZLQK.Focus();
            }
            if (this.tpg_DataLWWJ.Focus())
            {
                this.Rtb_FontSize(this.rtb_LWWJ);
                this.rtb_LWWJ.Focus();
            }
            if (this.tpg_DataHYJL.Focus())
            {
                this.Rtb_FontSize(this.rtb_HYJL);
                this.rtb_HYJL.Focus();
            }
            if (this.tpg_DataBGQZ.Focus())
            {
                this.Rtb_FontSize(this.rtb_BGQZ);
                this.rtb_BGQZ.Focus();
            }
            if (this.tpg_DataSJBG.Focus())
            {
                // The order of the two calls matters. The helper runs first, then the box is
                // focused, so focus lands on the editor after formatting and not on the page.
                this.Rtb_FontSize(this.rtb_SJBG);
                this.rtb_SJBG.Focus();
            }
            if (this.tpg_DataYZBG.Focus())
            {
                this.Rtb_FontSize(this.rtb_YZBG);
                this.rtb_YZBG.Focus();
            }
            if (this.tpg_DataSGDWBG.Focus())
            {
                this.Rtb_FontSize(this.rtb_SGDWBG);
                this.rtb_SGDWBG.Focus();
            }
            if (this.tpg_DataCLSB.Focus())
            {
                this.Rtb_FontSize(this.rtb_CLSB);
                this.rtb_CLSB.Focus();
            }
            if (this.tpg_DataSGJJ.Focus())
            {
                this.Rtb_FontSize(this.rtb_SGJJ);
                this.rtb_SGJJ.Focus();
            }
            if (this.tpg_DataSDQK.Focus())
            {
                this.Rtb_FontSize(this.rtb_SDQK);
                this.rtb_SDQK.Focus();
            }
            if (this.tpg_DataJDJH.Focus())
            {
                this.Rtb_FontSize(this.rtb_JDJH);
                this.rtb_JDJH.Focus();
            }
            if (this.tpg_DataRCJJH.Focus())
            {
                this.Rtb_FontSize(this.rtb_RCJJH);
                this.rtb_RCJJH.Focus();
            }
            if (this.tpg_DataQTQK.Focus())
            {
                this.Rtb_FontSize(this.rtb_QTQK);
                // The last refocus in this handler; the pattern is the same as in the branches
                // above.
                this.rtb_QTQK.Focus();
            }
        }

        /// <summary>
        /// Selects the whole text of the active editor. SelectAll() on an empty box leaves an empty
        /// selection and raises no error. The refocus in each branch matters because RichTextBox
        /// hides its selection while unfocused when HideSelection is true, which is its default.
        /// The page's Focus() has just taken focus away, so without refocusing the new selection
        /// would not be drawn.
        /// </summary>
        private void menu_SelectAll_Click(object sender, EventArgs e)
        {
            // Same probe as the other handlers: only a page that can take focus passes, and its
            // box is the one whose text is selected.
            if (this.tpg_DataSCJD.Focus())
            {
                this.rtb_SCJD.SelectAll();
                this.rtb_SCJD.Focus();
            }
            if (this.tpg_DataCZWT.Focus())
            {
                this.rtb_CZWT.SelectAll();
                this.rtb_CZWT.Focus();
            }
            if (this.tpg_DataZLQK.Focus())
            {
                this.rtb_ZLQK.SelectAll();
                this.rtb_ZLQK.Focus();
            }
            if (this.tpg_DataLWWJ.Focus())
            {
                this.rtb_LWWJ.SelectAll();
                this.rtb_LWWJ.Focus();
            }
            if (this.tpg_DataHYJL.Focus())
            {
                this.rtb_HYJL.SelectAll();
                this.rtb_HYJL.Focus();
            }
            if (this.tpg_DataBGQZ.Focus())
            {
                this.rtb_BGQZ.SelectAll();
                this.rtb_BGQZ.Focus();
            }
            if (this.tpg_DataSJBG.Focus())
            {
                // The selection made here stays in place for the next command. Delete, Cut or Copy
                // from the same menu then act on the whole text of this box.
                this.rtb_SJBG.SelectAll();
                this.rtb_SJBG.Focus();
            }
            if (this.tpg_DataYZBG.Focus())
            {
                this.rtb_YZBG.SelectAll();
                this.rtb_YZBG.Focus();
            }
            if (this.tpg_DataSGDWBG.Focus())
            {
                this.rtb_SGDWBG.SelectAll();
                this.rtb_SGDWBG.Focus();
            }
            if (this.tpg_DataCLSB.Focus())
            {
                this.rtb_CLSB.SelectAll();
                this.rtb_CLSB.Focus();
            }
            if (this.tpg_DataSGJJ.Focus())
            {
                this.rtb_SGJJ.SelectAll();
                this.rtb_SGJJ.Focus();
            }
            if (this.tpg_DataSDQK.Focus())
            {
                this.rtb_SDQK.SelectAll();
                this.rtb_SDQK.Focus();
            }
            if (this.tpg_DataJDJH.Focus())
            {
                this.rtb_JDJH.SelectAll();
                this.rtb_JDJH.Focus();
            }
            if (this.tpg_DataRCJJH.Focus())
            {
                this.rtb_RCJJH.SelectAll();
                this.rtb_RCJJH.Focus();
            }
            if (this.tpg_DataQTQK.Focus())
            {
                this.rtb_QTQK.SelectAll();
                // Refocus that makes the full selection visible for the last page in the list.
                this.rtb_QTQK.Focus();
            }
        }

        /// <summary>
        /// Deletes the selection in the active editor by assigning an empty string to SelectedText,
        /// which replaces the selected range with nothing. With a zero-length selection nothing is
        /// removed and the caret stays put. Unlike Cut(), the removed text is not placed on the
        /// clipboard.
        /// </summary>
        private void menu_Delete_Click(object sender, EventArgs e)
        {
            // The page probe runs before the assignment. Moving focus to the page does not clear
            // the box's selection, so the range the user chose is still what gets deleted.
            if (this.tpg_DataSCJD.Focus())
            {
                this.rtb_SCJD.SelectedText = "";
                this.rtb_SCJD.Focus();
            }
            if (this.tpg_DataCZWT.Focus())
            {
                this.rtb_CZWT.SelectedText = "";
                this.rtb_CZWT.Focus();
            }
            if (this.tpg_DataZLQK.Focus())
            {
                this.rtb_ZLQK.SelectedText = "";
                this.rtb_ZLQK.Focus();
            }
            if (this.tpg_DataLWWJ.Focus())
            {
                this.rtb_LWWJ.SelectedText = "";
                this.rtb_LWWJ.Focus();
            }
            if (this.tpg_DataHYJL.Focus())
            {
                this.rtb_HYJL.SelectedText = "";
                this.rtb_HYJL.Focus();
            }
            if (this.tpg_DataBGQZ.Focus())
            {
                this.rtb_BGQZ.SelectedText = "";
                this.rtb_BGQZ.Focus();
            }
            if (this.tpg_DataSJBG.Focus())
            {
                // Assigning SelectedText goes through the box's own editing path, and the box's
                // Undo() is what a later tool_Undo_Click calls for this page.
                this.rtb_SJBG.SelectedText = "";
                this.rtb_SJBG.Focus();
            }
            if (this.tpg_DataYZBG.Focus())
            {
                this.rtb_YZBG.SelectedText = "";
                this.rtb_YZBG.Focus();
            }
            if (this.tpg_DataSGDWBG.Focus())
            {
                this.rtb_SGDWBG.SelectedText = "";
                this.rtb_SGDWBG.Focus();
            }
            if (this.tpg_DataCLSB.Focus())
            {
                this.rtb_CLSB.SelectedText = "";
                this.rtb_CLSB.Focus();
            }
            if (this.tpg_DataSGJJ.Focus())
            {
                this.rtb_SGJJ.SelectedText = "";
                this.rtb_SGJJ.Focus();
            }
            if (this.tpg_DataSDQK.Focus())
            {
                this.rtb_SDQK.SelectedText = "";
                this.rtb_SDQK.Focus();
            }
            if (this.tpg_DataJDJH.Focus())
            {
                this.rtb_JDJH.SelectedText = "";
                this.rtb_JDJH.Focus();
            }
            if (this.tpg_DataRCJJH.Focus())
            {
                this.rtb_RCJJH.SelectedText = "";
                this.rtb_RCJJH.Focus();
            }
            if (this.tpg_DataQTQK.Focus())
            {
                this.rtb_QTQK.SelectedText = "";
                // Last branch; deletion and refocus happen in the same order as for every other
                // page.
                this.rtb_QTQK.Focus();
            }
        }

        /// <summary>
        /// Moves the active editor's selected text to the clipboard and removes it from the box,
        /// through RichTextBox.Cut(). With an empty selection nothing is removed from the text. The
        /// page is found by the same Focus() probe, and the box is refocused so editing can
        /// continue at the caret.
        /// </summary>
        private void tool_Cut_Click(object sender, EventArgs e)
        {
            // Cut() works on the box's stored selection, not on focus. Briefly moving focus to the
            // page therefore does not change what is cut.
            if (this.tpg_DataSCJD.Focus())
            {
                this.rtb_SCJD.Cut();
                this.rtb_SCJD.Focus();
            }
            if (this.tpg_DataCZWT.Focus())
            {
                this.rtb_CZWT.Cut();
                this.rtb_CZWT.Focus();
            }
            if (this.tpg_DataZLQK.Focus())
            {
                this.rtb_ZLQK.Cut();
                this.rtb_ZLQK.Focus();
            }
            if (this.tpg_DataLWWJ.Focus())
            {
                this.rtb_LWWJ.Cut();
                this.rtb_LWWJ.Focus();
            }
            if (this.tpg_DataHYJL.Focus())
            {
                this.rtb_HYJL.Cut();
                this.rtb_HYJL.Focus();
            }
            if (this.tpg_DataBGQZ.Focus())
            {
                this.rtb_BGQZ.Cut();
                this.rtb_BGQZ.Focus();
            }
            if (this.tpg_DataSJBG.Focus())
            {
                // Each page has its own box, so only the active editor's text is altered. Boxes on
                // hidden pages keep their content and selection.
                this.rtb_SJBG.Cut();
                this.rtb_SJBG.Focus();
            }
            if (this.tpg_DataYZBG.Focus())
            {
                this.rtb_YZBG.Cut();
                this.rtb_YZBG.Focus();
            }
            if (this.tpg_DataSGDWBG.Focus())
            {
                this.rtb_SGDWBG.Cut();
                this.rtb_SGDWBG.Focus();
            }
            if (this.tpg_DataCLSB.Focus())
            {
                this.rtb_CLSB.Cut();
                this.rtb_CLSB.Focus();
            }
            if (this.tpg_DataSGJJ.Focus())
            {
                this.rtb_SGJJ.Cut();
                this.rtb_SGJJ.Focus();
            }
            if (this.tpg_DataSDQK.Focus())
            {
                this.rtb_SDQK.Cut();
                this.rtb_SDQK.Focus();
            }
            if (this.tpg_DataJDJH.Focus())
            {
                this.rtb_JDJH.Cut();
                this.rtb_JDJH.Focus();
            }
            if (this.tpg_DataRCJJH.Focus())
            {
                this.rtb_RCJJH.Cut();
                this.rtb_RCJJH.Focus();
            }
            if (this.tpg_DataQTQK.Focus())
            {
                this.rtb_QTQK.Cut();
                // Final refocus for the last page, the same as in the other branches.
                this.rtb_QTQK.Focus();
            }
        }

        /// <summary>
        /// Copies the active editor's selection to the clipboard through RichTextBox.Copy(),
        /// leaving the text unchanged. The page probe and refocus follow the same pattern as Cut
        /// and Delete, so the three commands always act on the same box for a given visible page.
        /// </summary>
        private void tool_Copy_Click(object sender, EventArgs e)
        {
            // If no listed page accepts focus, nothing is copied and the clipboard keeps its
            // earlier contents.
            if (this.tpg_DataSCJD.Focus())
            {
                this.rtb_SCJD.Copy();
                this.rtb_SCJD.Focus();
            }
            if (this.tpg_DataCZWT.Focus())
            {
                this.rtb_CZWT.Copy();
                this.rtb_CZWT.Focus();
            }
            if (this.tpg_DataZLQK.Focus())
            {
                this.rtb_ZLQK.Copy();
                this.rtb_ZLQK.Focus();
            }
            if (this.tpg_DataLWWJ.Focus())
            {
                this.rtb_LWWJ.Copy();
                this.rtb_LWWJ.Focus();
            }
            if (this.tpg_DataHYJL.Focus())
            {
                this.rtb_HYJL.Copy();
                this.rtb_HYJL.Focus();
            }
            if (this.tpg_DataBGQZ.Focus())
            {
                this.rtb_BGQZ.Copy();
                this.rtb_BGQZ.Focus();
            }
            if (this.tpg_DataSJBG.Focus())
            {
                // Copy() does not move the caret or change the selection. The refocus only returns
                // keyboard input to the editor.
                this.rtb_SJBG.Copy();
                this.rtb_SJBG.Focus();
            }
            if (this.tpg_DataYZBG.Focus())
            {
                this.rtb_YZBG.Copy();
                this.rtb_YZBG.Focus();
            }
            if (this.tpg_DataSGDWBG.Focus())
            {
                this.rtb_SGDWBG.Copy();
                this.rtb_SGDWBG.Focus();
            }
            if (this.tpg_DataCLSB.Focus())
            {
                this.rtb_CLSB.Copy();
                this.rtb_CLSB.Focus();
            }
            if (this.tpg_DataSGJJ.Focus())
            {
                this.rtb_SGJJ.Copy();
                this.rtb_SGJJ.Focus();
            }
            if (this.tpg_DataSDQK.Focus())
            {
                this.rtb_SDQK.Copy();
                this.rtb_SDQK.Focus();
            }
            if (this.tpg_DataJDJH.Focus())
            {
                this.rtb_JDJH.Copy();
                this.rtb_JDJH.Focus();
            }
            if (this.tpg_DataRCJJH.Focus())
            {
                this.rtb_RCJJH.Copy();
                this.rtb_RCJJH.Focus();
            }
            if (this.tpg_DataQTQK.Focus())
            {
                this.rtb_QTQK.Copy();
                // Last refocus in this handler.
                this.rtb_QTQK.Focus();
            }
        }

        /// <summary>
        /// Inserts clipboard text at the active editor's caret, replacing any selection. The text
        /// is inserted through SelectedText instead of RichTextBox.Paste(), so only the string from
        /// Clipboard.GetText() goes in. Non-text clipboard data such as images is not inserted.
        /// </summary>
        private void tool_paste_Click(object sender, EventArgs e)
        {
            // ContainsText() with no argument checks for Unicode text. If the clipboard holds no
            // text the handler returns at once, before any page is focused, so no editor changes
            // and focus stays where it was.
            if (!Clipboard.ContainsText())
            {
                return;
            }
            if (this.tpg_DataSCJD.Focus())
            {
                // GetText() reads the clipboard inside the branch. Replacing the selection with it
                // gives the same result as typing the text over the selection.
                this.rtb_SCJD.SelectedText = Clipboard.GetText();
                this.rtb_SCJD.Focus();
            }
            if (this.tpg_DataCZWT.Focus())
            {
                this.rtb_CZWT.SelectedText = Clipboard.GetText();
                this.rtb_CZWT.Focus();
            }
            if (this.tpg_DataZLQK.Focus())
            {
                this.rtb_ZLQK.SelectedText = Clipboard.GetText();
                this.rtb_ZLQK.Focus();
            }
            if (this.tpg_DataLWWJ.Focus())
            {
                this.rtb_LWWJ.SelectedText = Clipboard.GetText();
                this.rtb_LWWJ.Focus();
            }
            if (this.tpg_DataHYJL.Focus())
            {
                this.rtb_HYJL.SelectedText = Clipboard.GetText();
                this.rtb_HYJL.Focus();
            }
            if (this.tpg_DataBGQZ.Focus())
            {
                this.rtb_BGQZ.SelectedText = Clipboard.GetText();
                this.rtb_BGQZ.Focus();
            }
            if (this.tpg_DataSJBG.Focus())
            {
                // Only the branch whose page accepted focus reads the clipboard and writes into
                // its box. Hidden pages' boxes are not touched.
                this.rtb_SJBG.SelectedText = Clipboard.GetText();
                this.rtb_SJBG.Focus();
            }
            if (this.tpg_DataYZBG.Focus())
            {
                this.rtb_YZBG.SelectedText = Clipboard.GetText();
                this.rtb_YZBG.Focus();
            }
            if (this.tpg_DataSGDWBG.Focus())
            {
                this.rtb_SGDWBG.SelectedText = Clipboard.GetText();
                this.rtb_SGDWBG.Focus();
            }
            if (this.tpg_DataCLSB.Focus())
            {
                this.rtb_CLSB.SelectedText = Clipboard.GetText();
                this.rtb_CLSB.Focus();
            }
            if (this.tpg_DataSGJJ.Focus())
            {
                this.rtb_SGJJ.SelectedText = Clipboard.GetText();
                this.rtb_SGJJ.Focus();
            }
            if (this.tpg_DataSDQK.Focus())
            {
                this.rtb_SDQK.SelectedText = Clipboard.GetText();
                this.rtb_SDQK.Focus();
            }
            if (this.tpg_DataJDJH.Focus())
            {
                this.rtb_JDJH.SelectedText = Clipboard.GetText();
                this.rtb_JDJH.Focus();
            }
            if (this.tpg_DataRCJJH.Focus())
            {
                this.rtb_RCJJH.SelectedText = Clipboard.GetText();
                this.rtb_RCJJH.Focus();
            }
            if (this.tpg_DataQTQK.Focus())
            {
                this.rtb_QTQK.SelectedText = Clipboard.GetText();
                // Final insertion and refocus for the last page in the list.
                this.rtb_QTQK.Focus();
            }
        }

        /// <summary>
        /// Reverses the last recorded edit in the active editor with RichTextBox.Undo(). If the box
        /// has nothing to undo, the call does nothing. Each RichTextBox keeps its own undo history,
        /// so undoing here never affects text on another page.
        /// </summary>
        private void tool_Undo_Click(object sender, EventArgs e)
        {
            // The probe decides which box's history is used. With a different page showing, the
            // same button undoes edits in that page's box instead.
            if (this.tpg_DataSCJD.Focus())
            {
                this.rtb_SCJD.Undo();
                this.rtb_SCJD.Focus();
            }
            if (this.tpg_DataCZWT.Focus())
            {
                this.rtb_CZWT.Undo();
                this.rtb_CZWT.Focus();
            }
            if (this.tpg_DataZLQK.Focus())
            {
                this.rtb_ZLQK.Undo();
                this.rtb_ZLQK.Focus();
            }
            if (this.tpg_DataLWWJ.Focus())
            {
                this.rtb_LWWJ.Undo();
                this.rtb_LWWJ.Focus();
            }
            if (this.tpg_DataHYJL.Focus())
            {
                this.rtb_HYJL.Undo();
                this.rtb_HYJL.Focus();
            }
            if (this.tpg_DataBGQZ.Focus())
            {
                this.rtb_BGQZ.Undo();
                this.rtb_BGQZ.Focus();
            }
            if (this.tpg_DataSJBG.Focus())
            {
                this.rtb_SJBG.Undo();
                // Undo() can change the text and the selection. The refocus then shows the
                // restored text with the caret in the editor.
                this.rtb_SJBG.Focus();
            }
            if (this.tpg_DataYZBG.Focus())
            {
                this.rtb_YZBG.Undo();
                this.rtb_YZBG.Focus();
            }
            if (this.tpg_DataSGDWBG.Focus())
            {
                this.rtb_SGDWBG.Undo();
                this.rtb_SGDWBG.Focus();
            }
            if (this.tpg_DataCLSB.Focus())
            {
                this.rtb_CLSB.Undo();
                this.rtb_CLSB.Focus();
            }
            if (this.tpg_DataSGJJ.Focus())
            {
                this.rtb_SGJJ.Undo();
                this.rtb_SGJJ.Focus();
            }
            if (this.tpg_DataSDQK.Focus())
            {
                this.rtb_SDQK.Undo();
                this.rtb_SDQK.Focus();
            }
            if (this.tpg_DataJDJH.Focus())
            {
                this.rtb_JDJH.Undo();
                this.rtb_JDJH.Focus();
            }
            if (this.tpg_DataRCJJH.Focus())
            {
                this.rtb_RCJJH.Undo();
                this.rtb_RCJJH.Focus();
            }
            if (this.tpg_DataQTQK.Focus())
            {
                this.rtb_QTQK.Undo();
                // Last branch of the undo handler.
                this.rtb_QTQK.Focus();
            }
        }

        /// <summary>
        /// Reapplies the last undone edit in the active editor with RichTextBox.Redo(). With
        /// nothing to redo the call has no effect. Redo() exists on RichTextBox, so each editor in
        /// this list must stay a RichTextBox for this handler to compile.
        /// </summary>
        private void tool_Redo_Click(object sender, EventArgs e)
        {
            // Like Undo, redo history belongs to each box separately. Switching pages between an
            // undo and a redo works on different histories.
            if (this.tpg_DataSCJD.Focus())
            {
                this.rtb_SCJD.Redo();
                this.rtb_SCJD.Focus();
            }
            if (this.tpg_DataCZWT.Focus())
            {
                this.rtb_CZWT.Redo();
                this.rtb_CZWT.Focus();
            }
            if (this.tpg_DataZLQK.Focus())
            {
                this.rtb_ZLQK.Redo();
                this.rtb_ZLQK.Focus();
            }
            if (this.tpg_DataLWWJ.Focus())
            {
                this.rtb_LWWJ.Redo();
                this.rtb_LWWJ.Focus();
            }
            if (this.tpg_DataHYJL.Focus())
            {
                this.rtb_HYJL.Redo();
                this.rtb_HYJL.Focus();
            }
            if (this.tpg_DataBGQZ.Focus())
            {
                this.rtb_BGQZ.Redo();
                this.rtb_BGQZ.Focus();
            }
            if (this.tpg_DataSJBG.Focus())
            {
                this.rtb_SJBG.Redo();
                // Refocus after redo so the caret is back in the edited box.
                this.rtb_SJBG.Focus();
            }
            if (this.tpg_DataYZBG.Focus())
            {
                this.rtb_YZBG.Redo();
                this.rtb_YZBG.Focus();
            }
            if (this.tpg_DataSGDWBG.Focus())
            {
                this.rtb_SGDWBG.Redo();
                this.rtb_SGDWBG.Focus();
            }
            if (this.tpg_DataCLSB.Focus())
            {
                this.rtb_CLSB.Redo();
                this.rtb_CLSB.Focus();
            }
            if (this.tpg_DataSGJJ.Focus())
            {
                this.rtb_SGJJ.Redo();
                this.rtb_SGJJ.Focus();
            }
            if (this.tpg_DataSDQK.Focus())
            {
                this.rtb_SDQK.Redo();
                this.rtb_SDQK.Focus();
            }
            if (this.tpg_DataJDJH.Focus())
            {
                this.rtb_JDJH.Redo();
                this.rtb_JDJH.Focus();
            }
            if (this.tpg_DataRCJJH.Focus())
            {
                this.rtb_RCJJH.Redo();
                this.rtb_RCJJH.Focus();
            }
            if (this.tpg_DataQTQK.Focus())
            {
                this.rtb_QTQK.Redo();
                // Last refocus in the redo handler.
                this.rtb_QTQK.Focus();
            }
        }

        /// <summary>
        /// Passes the active page's box to Rtb_FontLeft, after finding the page by the Focus()
        /// probe shared by every handler here; sender and e are not read. Because the helper gets
        /// the box as an argument, this handler and its siblings need no knowledge of how that
        /// helper works.
        /// </summary>
        private void tool_Left_Click(object sender, EventArgs e)
        {
            // A page that cannot take focus fails this test, so its box is never passed to the
            // helper.
            if (this.tpg_DataSCJD.Focus())
            {
                this.Rtb_FontLeft(this.rtb_SCJD);
                this.rtb_SCJD.Focus();
            }
            if (this.tpg_DataCZWT.Focus())
            {
                this.Rtb_FontLeft(this.rtb_CZWT);
                this.rtb_CZWT.Focus();
            }
            if (this.tpg_DataZLQK.Focus())
            {
                this.Rtb_FontLeft(this.rtb_ZLQK);
                this.rtb_ZLQK.Focus();
            }
            if (this.tpg_DataLWWJ.Focus())
            {
                this.Rtb_FontLeft(this.rtb_LWWJ);
                this.rtb_LWWJ.Focus();
            }
            if (this.tpg_DataHYJL.Focus())
            {
                this.Rtb_FontLeft(this.rtb_HYJL);
                this.rtb_HYJL.Focus();
            }
            if (this.tpg_DataBGQZ.Focus())
            {
                this.Rtb_FontLeft(this.rtb_BGQZ);
                this.rtb_BGQZ.Focus();
            }
            if (this.tpg_DataSJBG.Focus())
            {
                this.Rtb_FontLeft(this.rtb_SJBG);
                this.rtb_SJBG.Focus();
            }
            if (this.tpg_DataYZBG.Focus())
            {
                this.Rtb_FontLeft(this.rtb_YZBG);
                this.rtb_YZBG.Focus();
            }
            if (this.tpg_DataSGDWBG.Focus())
            {
                this.Rtb_FontLeft(this.rtb_SGDWBG);
                this.rtb_SGDWBG.Focus();
            }
            if (this.tpg_DataCLSB.Focus())
            {
                this.Rtb_FontLeft(this.rtb_CLSB);
                this.rtb_CLSB.Focus();
            }
            if (this.tpg_DataSGJJ.Focus())
            {
                this.Rtb_FontLeft(this.rtb_SGJJ);
                this.rtb_SGJJ.Focus();
            }
            if (this.tpg_DataSDQK.Focus())
            {
                this.Rtb_FontLeft(this.rtb_SDQK);
                this.rtb_SDQK.Focus();
            }
            if (this.tpg_DataJDJH.Focus())
            {
                this.Rtb_FontLeft(this.rtb_JDJH);
                this.rtb_JDJH.Focus();
            }
            if (this.tpg_DataRCJJH.Focus())
            {
                this.Rtb_FontLeft(this.rtb_RCJJH);
                this.rtb_RCJJH.Focus();
            }
            if (this.tpg_DataQTQK.Focus())
            {
                this.Rtb_FontLeft(this.rtb_QTQK);
                // Final refocus for the last page in this handler.
                this.rtb_QTQK.Focus();
            }
        }

        /// <summary>
        /// Same dispatch as tool_Left_Click, but through Rtb_FontCenter. The pages are tried in the
        /// same fixed order, and the matching box is refocused after the helper returns.
        /// </summary>
        private void tool_Center_Click(object sender, EventArgs e)
        {
            // The probe moves focus to the page when it succeeds. The helper call therefore runs
            // while the page, not the box, holds focus.
            if (this.tpg_DataSCJD.Focus())
            {
                this.Rtb_FontCenter(this.rtb_SCJD);
                this.rtb_SCJD.Focus();
            }
            if (this.tpg_DataCZWT.Focus())
            {
                this.Rtb_FontCenter(this.rtb_CZWT);
                this.rtb_CZWT.Focus();
            }
            if (this.tpg_DataZLQK.Focus())
            {
                this.Rtb_FontCenter(this.rtb_ZLQK);
                this.rtb_ZLQK.Focus();
            }
            if (this.tpg_DataLWWJ.Focus())
            {
                this.Rtb_FontCenter(this.rtb_LWWJ);
                this.rtb_LWWJ.Focus();
            }
            if (this.tpg_DataHYJL.Focus())
            {
                this.Rtb_FontCenter(this.rtb_HYJL);
                this.rtb_HYJL.Focus();
            }
            if (this.tpg_DataBGQZ.Focus())
            {
                this.Rtb_FontCenter(this.rtb_BGQZ);
                this.rtb_BGQZ.Focus();
            }
            if (this.tpg_DataSJBG.Focus())
            {
                this.Rtb_FontCenter(this.rtb_SJBG);
                this.rtb_SJBG.Focus();
            }
            if (this.tpg_DataYZBG.Focus())
            {
                this.Rtb_FontCenter(this.rtb_YZBG);
                this.rtb_YZBG.Focus();
            }
            if (this.tpg_DataSGDWBG.Focus())
            {
                this.Rtb_FontCenter(this.rtb_SGDWBG);
                this.rtb_SGDWBG.Focus();
            }
            if (this.tpg_DataCLSB.Focus())
            {
                this.Rtb_FontCenter(this.rtb_CLSB);
                this.rtb_CLSB.Focus();
            }
            if (this.tpg_DataSGJJ.Focus())
            {
                this.Rtb_FontCenter(this.rtb_SGJJ);
                this.rtb_SGJJ.Focus();
            }
            if (this.tpg_DataSDQK.Focus())
            {
                this.Rtb_FontCenter(this.rtb_SDQK);
                this.rtb_SDQK.Focus();
            }
            if (this.tpg_DataJDJH.Focus())
            {
                this.Rtb_FontCenter(this.rtb_JDJH);
                this.rtb_JDJH.Focus();
            }
            if (this.tpg_DataRCJJH.Focus())
            {
                this.Rtb_FontCenter(this.rtb_RCJJH);
                this.rtb_RCJJH.Focus();
            }
            if (this.tpg_DataQTQK.Focus())
            {
                this.Rtb_FontCenter(this.rtb_QTQK);
                // Last branch; this editor is refocused after Rtb_FontCenter returns.
                this.rtb_QTQK.Focus();
            }
        }

        /// <summary>
        /// Sends the active page's box to Rtb_FontRight. Left, Center and Right share one
        /// structure, so a page added to one of them has to be added to all three to keep the
        /// alignment buttons consistent.
        /// </summary>
        private void tool_Right_Click(object sender, EventArgs e)
        {
            // The test and refocus pattern is unchanged from the other alignment handlers.
            if (this.tpg_DataSCJD.Focus())
            {
                this.Rtb_FontRight(this.rtb_SCJD);
                this.rtb_SCJD.Focus();
            }
            if (this.tpg_DataCZWT.Focus())
            {
                this.Rtb_FontRight(this.rtb_CZWT);
                this.rtb_CZWT.Focus();
            }
            if (this.tpg_DataZLQK.Focus())
            {
                this.Rtb_FontRight(this.rtb_ZLQK);
                this.rtb_ZLQK.Focus();
            }
            if (this.tpg_DataLWWJ.Focus())
            {
                this.Rtb_FontRight(this.rtb_LWWJ);
                this.rtb_LWWJ.Focus();
            }
            if (this.tpg_DataHYJL.Focus())
            {
                this.Rtb_FontRight(this.rtb_HYJL);
                this.rtb_HYJL.Focus();
            }
            if (this.tpg_DataBGQZ.Focus())
            {
                this.Rtb_FontRight(this.rtb_BGQZ);
                this.rtb_BGQZ.Focus();
            }
            if (this.tpg_DataSJBG.Focus())
            {
                this.Rtb_FontRight(this.rtb_SJBG);
                this.rtb_SJBG.Focus();
            }
            if (this.tpg_DataYZBG.Focus())
            {
                this.Rtb_FontRight(this.rtb_YZBG);
                this.rtb_YZBG.Focus();
            }
            if (this.tpg_DataSGDWBG.Focus())
            {
                this.Rtb_FontRight(this.rtb_SGDWBG);
                this.rtb_SGDWBG.Focus();
            }
            if (this.tpg_DataCLSB.Focus())
            {
                this.Rtb_FontRight(this.rtb_CLSB);
                this.rtb_CLSB.Focus();
            }
            if (this.tpg_DataSGJJ.Focus())
            {
                this.Rtb_FontRight(this.rtb_SGJJ);
                this.rtb_SGJJ.Focus();
            }
            if (this.tpg_DataSDQK.Focus())
            {
                this.Rtb_FontRight(this.rtb_SDQK);
                this.rtb_SDQK.Focus();
            }
            if (this.tpg_DataJDJH.Focus())
            {
                this.Rtb_FontRight(this.rtb_JDJH);
                this.rtb_JDJH.Focus();
            }
            if (this.tpg_DataRCJJH.Focus())
            {
                this.Rtb_FontRight(this.rtb_RCJJH);
                this.rtb_RCJJH.Focus();
            }
            if (this.tpg_DataQTQK.Focus())
            {
                this.Rtb_FontRight(this.rtb_QTQK);
                // Closing refocus for the right-alignment handler.
                this.rtb_QTQK.Focus();
            }
        }

        /// <summary>
        /// Passes the active page's box to Rtb_FontBold. Bold, Italic and Underline use the same
        /// fifteen-page probe, so they always act on the same editor as the other commands for a
        /// given visible page.
        /// </summary>
        private void tool_Bold_Click(object sender, EventArgs e)
        {
            // Only a page that accepts focus passes, and only its box goes to Rtb_FontBold.
            if (this.tpg_DataSCJD.Focus())
            {
                this.Rtb_FontBold(this.rtb_SCJD);
                this.rtb_SCJD.Focus();
            }
            if (this.tpg_DataCZWT.Focus())
            {
                this.Rtb_FontBold(this.rtb_CZWT);
                this.rtb_CZWT.Focus();
            }
            if (this.tpg_DataZLQK.Focus())
            {
                this.Rtb_FontBold(this.rtb_ZLQK);
                this.rtb_ZLQK.Focus();
            }
            if (this.tpg_DataLWWJ.Focus())
            {
                this.Rtb_FontBold(this.rtb_LWWJ);
                this.rtb_LWWJ.Focus();
            }
            if (this.tpg_DataHYJL.Focus())
            {
                this.Rtb_FontBold(this.rtb_HYJL);
                this.rtb_HYJL.Focus();
            }
            if (this.tpg_DataBGQZ.Focus())
            {
                this.Rtb_FontBold(this.rtb_BGQZ);
                this.rtb_BGQZ.Focus();
            }
            if (this.tpg_DataSJBG.Focus())
            {
                // Refocus follows the helper call, leaving the caret in the editor just formatted.
                this.Rtb_FontBold(this.rtb_SJBG);
                this.rtb_SJBG.Focus();
            }
            if (this.tpg_DataYZBG.Focus())
            {
                this.Rtb_FontBold(this.rtb_YZBG);
                this.rtb_YZBG.Focus();
            }
            if (this.tpg_DataSGDWBG.Focus())
            {
                this.Rtb_FontBold(this.rtb_SGDWBG);
                this.rtb_SGDWBG.Focus();
            }
            if (this.tpg_DataCLSB.Focus())
            {
                this.Rtb_FontBold(this.rtb_CLSB);
                this.rtb_CLSB.Focus();
            }
            if (this.tpg_DataSGJJ.Focus())
            {
                this.Rtb_FontBold(this.rtb_SGJJ);
                this.rtb_SGJJ.Focus();
            }
            if (this.tpg_DataSDQK.Focus())
            {
                this.Rtb_FontBold(this.rtb_SDQK);
                this.rtb_SDQK.Focus();
            }
            if (this.tpg_DataJDJH.Focus())
            {
                this.Rtb_FontBold(this.rtb_JDJH);
                this.rtb_JDJH.Focus();
            }
            if (this.tpg_DataRCJJH.Focus())
            {
                this.Rtb_FontBold(this.rtb_RCJJH);
                this.rtb_RCJJH.Focus();
            }
            if (this.tpg_DataQTQK.Focus())
            {
                this.Rtb_FontBold(this.rtb_QTQK);
                // Final refocus in the bold handler.
                this.rtb_QTQK.Focus();
            }
        }

        /// <summary>
        /// Same structure as tool_Bold_Click, calling Rtb_FontItalic with the active page's box. If
        /// no page accepts focus, the click changes nothing.
        /// </summary>
        private void tool_Italic_Click(object sender, EventArgs e)
        {
            // The probe moves focus to the page on success. The refocus at the end of the branch
            // returns it to the editor.
            if (this.tpg_DataSCJD.Focus())
            {
                this.Rtb_FontItalic(this.rtb_SCJD);
                this.rtb_SCJD.Focus();
            }
            if (this.tpg_DataCZWT.Focus())
            {
                this.Rtb_FontItalic(this.rtb_CZWT);
                this.rtb_CZWT.Focus();
            }
            if (this.tpg_DataZLQK.Focus())
            {
                this.Rtb_FontItalic(this.rtb_ZLQK);
                this.rtb_ZLQK.Focus();
            }
            if (this.tpg_DataLWWJ.Focus())
            {
                this.Rtb_FontItalic(this.rtb_LWWJ);
                this.rtb_LWWJ.Focus();
            }
            if (this.tpg_DataHYJL.Focus())
            {
                this.Rtb_FontItalic(this.rtb_HYJL);
                this.rtb_HYJL.Focus();
            }
            if (this.tpg_DataBGQZ.Focus())
            {
                this.Rtb_FontItalic(this.rtb_BGQZ);
                this.rtb_BGQZ.Focus();
            }
            if (this.tpg_DataSJBG.Focus())
            {
                this.Rtb_FontItalic(this.rtb_SJBG);
                this.rtb_SJBG.Focus();
            }
            if (this.tpg_DataYZBG.Focus())
            {
                this.Rtb_FontItalic(this.rtb_YZBG);
                this.rtb_YZBG.Focus();
            }
            if (this.tpg_DataSGDWBG.Focus())
            {
                this.Rtb_FontItalic(this.rtb_SGDWBG);
                this.rtb_SGDWBG.Focus();
            }
            if (this.tpg_DataCLSB.Focus())
            {
                this.Rtb_FontItalic(this.rtb_CLSB);
                this.rtb_CLSB.Focus();
            }
            if (this.tpg_DataSGJJ.Focus())
            {
                this.Rtb_FontItalic(this.rtb_SGJJ);
                this.rtb_SGJJ.Focus();
            }
            if (this.tpg_DataSDQK.Focus())
            {
                this.Rtb_FontItalic(this.rtb_SDQK);
                this.rtb_SDQK.Focus();
            }
            if (this.tpg_DataJDJH.Focus())
            {
                this.Rtb_FontItalic(this.rtb_JDJH);
                this.rtb_JDJH.Focus();
            }
            if (this.tpg_DataRCJJH.Focus())
            {
                this.Rtb_FontItalic(this.rtb_RCJJH);
                this.rtb_RCJJH.Focus();
            }
            if (this.tpg_DataQTQK.Focus())
            {
                this.Rtb_FontItalic(this.rtb_QTQK);
                // Last branch of the italic handler.
                this.rtb_QTQK.Focus();
            }
        }

        /// <summary>
        /// Passes the active page's box to Rtb_FontUnderline, found with the same Focus() probe as
        /// every handler in this set; sender and e are not read.
        /// </summary>
        private void tool_Underline_Click(object sender, EventArgs e)
        {
            // A hidden page's Focus() returns false, so only the box on the page that accepts
            // focus is passed to Rtb_FontUnderline.
            if (this.tpg_DataSCJD.Focus())
            {
                this.Rtb_FontUnderline(this.rtb_SCJD);
                this.rtb_SCJD.Focus();
            }
            if (this.tpg_DataCZWT.Focus())
            {
                this.Rtb_FontUnderline(this.rtb_CZWT);
                this.rtb_CZWT.Focus();
            }
            if (this.tpg_DataZLQK.Focus())
            {
                this.Rtb_FontUnderline(this.rtb_ZLQK);
                this.rtb_ZLQK.Focus();
            }
            if (this.tpg_DataLWWJ.Focus())
            {
                this.Rtb_FontUnderline(this.rtb_LWWJ);
                this.rtb_LWWJ.Focus();
            }
            if (this.tpg_DataHYJL.Focus())
            {
                this.Rtb_FontUnderline(this.rtb_HYJL);
                this.rtb_HYJL.Focus();
            }
            if (this.tpg_DataBGQZ.Focus())
            {
                this.Rtb_FontUnderline(this.rtb_BGQZ);
                this.rtb_BGQZ.Focus();
            }
            if (this.tpg_DataSJBG.Focus())
            {
                this.Rtb_FontUnderline(this.rtb_SJBG);
                this.rtb_SJBG.Focus();
            }
            if (this.tpg_DataYZBG.Focus())
            {
                this.Rtb_FontUnderline(this.rtb_YZBG);
                this.rtb_YZBG.Focus();
            }
            if (this.tpg_DataSGDWBG.Focus())
            {
                this.Rtb_FontUnderline(this.rtb_SGDWBG);
                this.rtb_SGDWBG.Focus();
            }
            if (this.tpg_DataCLSB.Focus())
            {
                this.Rtb_FontUnderline(this.rtb_CLSB);
                this.rtb_CLSB.Focus();
            }
            if (this.tpg_DataSGJJ.Focus())
            {
                this.Rtb_FontUnderline(this.rtb_SGJJ);
                this.rtb_SGJJ.Focus();
            }
            if (this.tpg_DataSDQK.Focus())
            {
                this.Rtb_FontUnderline(this.rtb_SDQK);
                this.rtb_SDQK.Focus();
            }
            if (this.tpg_DataJDJH.Focus())
            {
                this.Rtb_FontUnderline(this.rtb_JDJH);
                this.rtb_JDJH.Focus();
            }
            if (this.tpg_DataRCJJH.Focus())
            {
                this.Rtb_FontUnderline(this.rtb_RCJJH);
                this.rtb_RCJJH.Focus();
            }
            if (this.tpg_DataQTQK.Focus())
            {
                this.Rtb_FontUnderline(this.rtb_QTQK);
                // Final refocus in the underline handler, leaving the caret in the last editor
                // checked when its page was the one that accepted focus.
                this.rtb_QTQK.Focus();
            }
        }
    }
}
