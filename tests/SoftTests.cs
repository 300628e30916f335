/*
 * Exercises the software rules that are opened from the main window. Each test opens an editor
 * through a main-window handler, drives its nested dialogs by control name and reads the stored
 * rule back with Stored. Two tests check that a missing type, or a reserved leading character,
 * keeps a dialog open. The simple-rule test shows how memo lines become prefixed, semicolon-ended
 * lists. The last test imports rules first from a list and then from an update file that marks
 * them read-only.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Grid;
using NSEC.Core.Models.DLP;
using NSEC.Core.Utils;
using NSEC.OneDLP.Views.DLPSofts;
using Xunit;

namespace NSEC.OneDLP.Tests
{
    /// <summary>The authorised software, opened from the main window.</summary>
    public class SoftTests
    {
        /// <summary>
        /// Returns the one stored software rule. Single throws if none or several are stored, so
        /// every caller also confirms that an edit replaced the rule rather than adding one.
        /// </summary>
        static SoftRuleData Stored()
        {
            return DLPType.GetDesSofts().Single();
        }

        /// <summary>
        /// Fills an advanced rule dialog and saves it. The two application entries, which begin
        /// with "!" and "&amp;", are stored as given.
        /// </summary>
        static void FillSenior(DLPSeniorRuleForm rule, string process)
        {
            Ui.Get<TextEdit>(rule, "teProcess").Text = process;
            Ui.Get<MemoEdit>(rule, "meApplication").Lines = new[] { "!doc", "&tmp" };
            Ui.Click(rule, "sbSave");
        }

        [Fact]
        public void SoftwareIsCreatedWithItsRulesAndSuffixesAndEdited()
        {
            Ui.Run(() =>
            {
                Db.Reset();
                Db.Computer("pc-1", "张三", "研发部");
                var main = Ui.Show(new MainForm());
                Ui.WhenShown<DLPSoftsView>(v =>
                {
                    Ui.Get<TextEdit>(v, "teName").Text = "Word";
                    Ui.Get<ComboBoxEdit>(v, "cbeType").Text = "办公软件";
                    Ui.Get<TextEdit>(v, "teVersion").Text = "16.0";
                    Ui.WhenShown<DLPSeniorRuleForm>(r => FillSenior(r, "winword.exe"));
                    Ui.Click(v, "sbAdd");
                    Ui.WhenShown<CryptSuffixForm>(c =>
                    {
                        // The blank middle line is dropped and the suffixes are joined without a
                        // trailing semicolon, giving "doc;docx".
                        Ui.Get<MemoEdit>(c, "meValues").Lines = new[] { "doc", "", "docx" };
                        Ui.Click(c, "sbOk");
                    });
                    Ui.Click(v, "sbSuffix");
                    // Row 0 is the rule just added, so the setting dialog edits that rule's
                    // control attributes.
                    Ui.Get<GridView>(v, "gvDetails").FocusedRowHandle = 0;
                    Ui.WhenShown<DLPRuleSettingForm>(s =>
                    {
                        Ui.Get<CheckEdit>(s, "ceTrigger").Checked = true;
                        Ui.Click(s, "sbOk");
                    });
                    Ui.Call(v, "bbiSetting_ItemClick", null, null);
                    Ui.Click(v, "sbOK");
                });
                Ui.Call(main, "sbSoftNew_Click", null, EventArgs.Empty);

                var soft = Stored();
                Assert.Equal(("Word", "办公软件", "16.0", "doc;docx"), (soft.Name, soft.Type, soft.Version, soft.Filetype));
                var app = soft.Apps.Single();
                Assert.Equal(("winword.exe", "!doc;&tmp;"), (app.Process, app.L2Ctrl));
                var control = DLPType.GetControlAttributes(app.ControlAttributes);
                // Trigger is "1" because its box was ticked. Global is stored as "1" although the
                // test never touches it, and ParentVerify stays "0".
                Assert.Equal(("1", "1", "0"), (control.Trigger, control.Global, control.ParentVerify));
                Assert.Contains("push command 1 to pc-1", Pushes.Lines);
                // The main grid is reloaded after the dialog closes, so it lists the new software.
                Assert.Equal(1, Ui.Get<GridView>(main, "gvSoft").DataRowCount);

                Ui.WhenShown<DLPSoftsView>(v =>
                {
                    Ui.Get<GridView>(v, "gvDetails").FocusedRowHandle = 0;
                    Ui.WhenShown<DLPSeniorRuleForm>(r =>
                    {
                        Assert.Equal("winword.exe", Ui.Get<TextEdit>(r, "teProcess").Text);
                        // Index 1 is the hash check type. Saving it with no hashes must leave the
                        // dialog visible and start the flash timer on the type link.
                        Ui.Get<RadioGroup>(r, "rgType").SelectedIndex = 1;
                        Ui.Click(r, "sbSave");
                        Assert.True(r.Visible && Ui.Get<Timer>(Ui.Get<NSEC.Controls.SelfLink>(r, "hleType"), "_flash").Enabled);
                        r.Close();
                    });
                    Ui.Call(v, "gvDetails_DoubleClick", null, EventArgs.Empty);
                    // The focused row is the only rule. Deleting it and adding a rule for word.exe
                    // must leave exactly that process stored.
                    Ui.Click(v, "sbDelete");
                    Ui.WhenShown<DLPSeniorRuleForm>(r => FillSenior(r, "word.exe"));
                    Ui.Click(v, "sbAdd");
                    Ui.Click(v, "sbOK");
                });
                Ui.Get<GridView>(main, "gvSoft").FocusedRowHandle = 0;
                Ui.Call(main, "sbSoftEdit_Click", null, EventArgs.Empty);
                Assert.Equal("word.exe", Stored().Apps.Single().Process);
            });
        }

        [Fact]
        public void SoftwareWithoutATypeKeepsTheDialogOpenUntilOneIsGiven()
        {
            Ui.Run(() =>
            {
                Db.Reset();
                var main = Ui.Show(new MainForm());
                Ui.WhenShown<DLPSoftsView>(v =>
                {
                    // Ui.Closed returns a check that the test calls later to see whether the
                    // dialog has closed.
                    var closed = Ui.Closed(v);
                    Ui.Get<TextEdit>(v, "teName").Text = "Word";
                    Ui.Get<TextEdit>(v, "teVersion").Text = "16.0";
                    Ui.Click(v, "sbOK");
                    Assert.False(closed());
                    // After the refused save, the validation provider holds an error on the type
                    // box. Entering a type lets the same button close the dialog with OK.
                    Assert.NotEmpty(Ui.Get<DXValidationProvider>(v, "dxvpMsg").GetError(Ui.Get<ComboBoxEdit>(v, "cbeType")));

                    Ui.Get<ComboBoxEdit>(v, "cbeType").Text = "办公软件";
                    Ui.Click(v, "sbOK");
                    Assert.True(closed());
                    Assert.Equal(DialogResult.OK, v.DialogResult);
                });
                Ui.Call(main, "sbSoftNew_Click", null, EventArgs.Empty);
                Assert.Equal("办公软件", Stored().Type);
            });
        }

        [Fact]
        public void SimpleRuleIsSavedWithItsPrefixesAndHashesAndLoadsBackWithout()
        {
            Ui.Run(() =>
            {
                Db.Reset();
                var main = Ui.Show(new MainForm());
                Ui.WhenShown<DLPNormlRuleForm>(f =>
                {
                    Ui.Get<TextEdit>(f, "teName").Text = "记事本";
                    Ui.Get<ComboBoxEdit>(f, "cbeType").Text = "办公软件";
                    Ui.Get<TextEdit>(f, "teProcess").Text = "notepad.exe";
                    // Index 1 selects hash checking. The link handler then opens the hash dialog,
                    // whose two lines are stored as "ab12;cd34;".
                    Ui.Get<RadioGroup>(f, "rgType").SelectedIndex = 1;
                    Ui.WhenShown<Sha256Form>(s =>
                    {
                        Ui.Get<MemoEdit>(s, "meValues").Lines = new[] { "ab12", "cd34" };
                        Ui.Click(s, "sbOk");
                    });
                    Ui.Call(f, "hleType_OpenLink", null, null);
                    // Kernel entries get prefixes, here "-" for txt and "+" for "*", giving
                    // "-txt;+*;". Each application entry gets "!" and an extra "@*;" is appended,
                    // giving "!txt;!log;@*;".
                    Ui.Get<MemoEdit>(f, "meKernel").Lines = new[] { "txt", "*" };
                    Ui.Get<MemoEdit>(f, "meApplication").Lines = new[] { "txt", "log" };
                    Ui.Click(f, "sbSave");
                });
                Ui.Call(main, "sbRuleNew_Click", null, EventArgs.Empty);

                var app = Stored().Apps.Single();
                Assert.Equal((1, "ab12;cd34;", "-txt;+*;", "!txt;!log;@*;"), (app.ValidationType, app.Sha256, app.L1Ctrl, app.L2Ctrl));

                Ui.WhenShown<DLPNormlRuleForm>(f =>
                {
                    // Loading strips the prefixes. The kernel box shows only "txt" without the "*"
                    // entry, and the application box shows both names without the added entry.
                    // Empty lines are filtered out so that a trailing blank line does not count.
                    Assert.Equal(new[] { "txt" }, Ui.Get<MemoEdit>(f, "meKernel").Lines.Where(s => s.Length > 0));
                    Assert.Equal(new[] { "txt", "log" }, Ui.Get<MemoEdit>(f, "meApplication").Lines.Where(s => s.Length > 0));
                    Assert.True(Ui.Get<NSEC.Controls.SelfLink>(f, "hleType").Visible);
                    f.Close();
                });
                Ui.Get<GridView>(main, "gvSoft").FocusedRowHandle = 0;
                Ui.Call(main, "sbRuleEdit_Click", null, EventArgs.Empty);
            });
        }

        [Fact]
        public void SimpleRuleWithAReservedLeadingCharacterKeepsTheDialogOpenUntilCorrected()
        {
            Ui.Run(() =>
            {
                Db.Reset();
                var main = Ui.Show(new MainForm());
                Ui.WhenShown<DLPNormlRuleForm>(f =>
                {
                    var closed = Ui.Closed(f);
                    Ui.Get<TextEdit>(f, "teName").Text = "记事本";
                    Ui.Get<ComboBoxEdit>(f, "cbeType").Text = "办公软件";
                    Ui.Get<TextEdit>(f, "teProcess").Text = "notepad.exe";
                    // A leading "+" is one of the stored prefix characters, so the save is
                    // refused. The message box is answered with OK before the click, and the
                    // dialog must stay open.
                    Ui.Get<MemoEdit>(f, "meKernel").Lines = new[] { "+txt" };
                    Ui.Get<MemoEdit>(f, "meApplication").Lines = new[] { "txt" };
                    Ui.AnswerMessage(DialogResult.OK);
                    Ui.Click(f, "sbSave");
                    Assert.False(closed());

                    Ui.Get<MemoEdit>(f, "meKernel").Lines = new[] { "txt" };
                    Ui.Click(f, "sbSave");
                    Assert.True(closed());
                    Assert.Equal(DialogResult.OK, f.DialogResult);
                });
                Ui.Call(main, "sbRuleNew_Click", null, EventArgs.Empty);
                // Once corrected, the entry is stored with the usual "-" prefix.
                Assert.StartsWith("-txt;", Stored().Apps.Single().L1Ctrl);

                // Switching the saved rule to hash checking with no hash values blocks the save,
                // in the same way as in the advanced dialog.
                Ui.WhenShown<DLPNormlRuleForm>(f =>
                {
                    Ui.Get<RadioGroup>(f, "rgType").SelectedIndex = 1;
                    Ui.Click(f, "sbSave");
                    Assert.True(f.Visible && Ui.Get<Timer>(Ui.Get<NSEC.Controls.SelfLink>(f, "hleType"), "_flash").Enabled);
                    f.Close();
                });
                Ui.Get<GridView>(main, "gvSoft").FocusedRowHandle = 0;
                Ui.Call(main, "sbRuleEdit_Click", null, EventArgs.Empty);
            });
        }

        [Fact]
        public void RulesAreImportedFromAFileWithCurrentVersionsAndFromTheUpdateSourceReadOnly()
        {
            Ui.Run(() =>
            {
                Db.Reset();
                // Both incoming rules are at version 2.0. Only s1 is stored beforehand, and the
                // grid shows its stored version as 1.0.
                var rules = new List<SoftRuleData> { CoreTests.Soft("s1", "Word", "办公软件"), CoreTests.Soft("s2", "CAD", "设计软件") };
                rules.ForEach(r => r.Version = "2.0");
                DLPType.InsertSoftsRule(new List<SoftRuleData> { CoreTests.Soft("s1", "Word", "办公软件") });

                // The grid pairs each incoming rule with its stored version in VersionOld: "1.0"
                // for s1, and empty for the new s2.
                var form = Ui.Show(new DLPImportRuleForm(XmlHelper.Deserialize<List<SoftRuleData>>(XmlHelper.Serialize(rules)), ImportType.Self));
                var view = Ui.Get<GridView>(form, "gvDetails");
                var listed = Enumerable.Range(0, view.DataRowCount).Select(i => (SoftRuleData)view.GetRow(i)).ToList();
                Assert.Equal("s1:1.0 s2:", string.Join(" ", listed.Select(s => s.Guid + ":" + s.VersionOld)));
                // Only s2 is selected, so s1 keeps 1.0 and s2 is added at 2.0. Rows that are not
                // selected are not written.
                view.SelectRow(listed.FindIndex(s => s.Guid == "s2"));
                Ui.Click(form, "sbImport");
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal("s1:1.0 s2:2.0", string.Join(" ", DLPType.GetDesSofts().OrderBy(s => s.Guid).Select(s => s.Guid + ":" + s.Version)));

                rules.ForEach(r => r.Permission = RulePermission.ReadOnly);
                // The update source is this file in the base directory. Every rule written to it
                // is read-only.
                File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "test-rules-update.xml"), XmlHelper.Serialize(rules));
                var main = Ui.Show(new MainForm());
                Ui.WhenShown<DLPImportRuleForm>(f =>
                {
                    var update = Ui.Get<GridView>(f, "gvDetails");
                    Assert.Equal(2, update.DataRowCount);
                    // All rows are selected, so both rules end at 2.0 and the main grid lists two.
                    for (int i = 0; i < update.DataRowCount; i++) update.SelectRow(i);
                    Ui.Click(f, "sbImport");
                });
                Ui.Call(main, "sbImportUpdate_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "2.0", "2.0" }, DLPType.GetDesSofts().Select(s => s.Version));
                Assert.Equal(2, Ui.Get<GridView>(main, "gvSoft").DataRowCount);

                Ui.WhenShown<DLPSoftsView>(v =>
                {
                    // A read-only rule opens with its name locked and its add, delete and suffix
                    // buttons hidden. Pressing OK must leave both rules read-only.
                    Assert.True(Ui.Get<TextEdit>(v, "teName").ReadOnly);
                    Assert.False(Ui.Get<SimpleButton>(v, "sbAdd").Visible || Ui.Get<SimpleButton>(v, "sbDelete").Visible || Ui.Get<SimpleButton>(v, "sbSuffix").Visible);
                    Ui.Click(v, "sbOK");
                });
                Ui.Get<GridView>(main, "gvSoft").FocusedRowHandle = 0;
                Ui.Call(main, "sbSoftEdit_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { RulePermission.ReadOnly, RulePermission.ReadOnly }, DLPType.GetDesSofts().Select(s => s.Permission).ToArray());
            });
        }
    }
}
