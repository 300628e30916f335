/*
 * On load, fills three tab grids: encryption policies read from rows for PolicyId and mapped into
 * Policy2Datas, authorised software from DLPType.GetDesSofts, and disk tasks from
 * DLPTasksData.GetTasks. Each tab's buttons open modal dialogs on a new item or the focused row
 * and then reload that tab's grid. Policies reload after every dialog, while software and new
 * tasks reload only when the dialog returns OK. Two top buttons open the encryption settings
 * dialog and the decryption approval window, the latter without blocking this form. A grid
 * double-click runs the same handler as its tab's edit or view button.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using ManagementServer;
using NSEC.Core.Models.Common;
using NSEC.Core.Models.DLP;
using NSEC.Core.Models.Operations;
using NSEC.Core.Services;
using NSEC.Core.Utils;
using NSEC.OneDLP.Views;
using NSEC.OneDLP.Views.DLPApproval;
using NSEC.OneDLP.Views.DLPSetting;
using NSEC.OneDLP.Views.DLPSofts;

namespace NSEC.OneDLP
{
    /// <summary>
    /// The module's main window: the encryption policies, the authorised software and the disk tasks,
    /// each list with its dialogs, and the encryption settings and decryption approval windows.
    /// </summary>
    public class MainForm : XtraForm
    {
        /// <summary>The policy type of the encryption policies in tbl_policy2.</summary>
        const int PolicyId = 28;

        private IContainer components;
        private PanelControl pcTop;
        private SimpleButton sbSetting;
        private SimpleButton sbApproval;
        private DevExpress.XtraTab.XtraTabControl xtcMain;
        private DevExpress.XtraTab.XtraTabPage xtpPolicy;
        private DevExpress.XtraTab.XtraTabPage xtpSoft;
        private DevExpress.XtraTab.XtraTabPage xtpTask;
        private DevExpress.XtraGrid.GridControl gcPolicy;
        private GridView gvPolicy;
        private DevExpress.XtraGrid.GridControl gcSoft;
        private GridView gvSoft;
        private DevExpress.XtraGrid.GridControl gcTask;
        private GridView gvTask;

        public MainForm()
        {
            InitializeComponent();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // The three loads do not depend on each other, and each replaces its grid's data
            // source.
            LoadPolicies();
            LoadSofts();
            LoadTasks();
        }

        #region 加密策略

        private void LoadPolicies()
        {
            // The uid text is kept whole and also split on ';' with empty parts dropped; for
            // example, "a;b;" gives ["a", "b"].
            gcPolicy.DataSource = CommonMonitorPolicyData.GetPolicy2Datas(PolicyId).Rows.Cast<DataRow>().Select(r => new Policy2Datas
            {
                Id = DbHelper.Int(r, "id"),
                PolicyId = DbHelper.Int(r, "policy_id"),
                Name = DbHelper.Text(r, "name"),
                Flg = (Policy2Flg)DbHelper.Int(r, "flg"),
                State = DbHelper.Int(r, "state"),
                Uid = DbHelper.Text(r, "uid"),
                UidList = DbHelper.Text(r, "uid").Split(';').Where(s => s.Length > 0).ToList(),
                Additional = DbHelper.Text(r, "additional")
            }).ToList();
        }

        /// <summary>Opens the policy dialog with every other policy keyed by its id.</summary>
        private void OpenPolicy(Policy2Datas item)
        {
            // The dialog gets every listed policy except the one being edited; for a new policy,
            // item is null and all are included.
            var others = new Hashtable();
            // The cast holds because LoadPolicies sets a List<Policy2Datas> as the data source;
            // policies sharing an Id keep only the last one.
            foreach (Policy2Datas policy in (List<Policy2Datas>)gcPolicy.DataSource)
            {
                if (policy != item) others[policy.Id] = policy;
            }
            var form = new DLPPolicyForm(others, item);
            form.ShowDialog(this);
            form.Dispose();
            // Reloads whatever the dialog returned, since the dialog saves by itself.
            LoadPolicies();
        }

        private void sbPolicyNew_Click(object sender, EventArgs e)
        {
            // Null asks the dialog for a new policy.
            OpenPolicy(null);
        }

        private void sbPolicyEdit_Click(object sender, EventArgs e)
        {
            // With no focused row, the button and a double-click do nothing.
            var item = gvPolicy.GetFocusedRow() as Policy2Datas;
            if (item != null) OpenPolicy(item);
        }

        #endregion

        #region 授权软件

        private void LoadSofts()
        {
            gcSoft.DataSource = DLPType.GetDesSofts();
        }

        private void ShowSoftDialog(Form form)
        {
            // The form is disposed on every result; only OK reloads the software list.
            if (form.ShowDialog(this) == DialogResult.OK) LoadSofts();
            form.Dispose();
        }

        private void sbSoftNew_Click(object sender, EventArgs e)
        {
            // Null opens the dialog for a new software entry.
            ShowSoftDialog(new DLPSoftsView(null));
        }

        private void sbSoftEdit_Click(object sender, EventArgs e)
        {
            var soft = gvSoft.GetFocusedRow() as SoftRuleData;
            if (soft != null) ShowSoftDialog(new DLPSoftsView(soft));
        }

        private void sbRuleNew_Click(object sender, EventArgs e)
        {
            ShowSoftDialog(new DLPNormlRuleForm(null));
        }

        private void sbRuleEdit_Click(object sender, EventArgs e)
        {
            var soft = gvSoft.GetFocusedRow() as SoftRuleData;
            // Opens the focused software in the simple rule dialog.
            if (soft != null) ShowSoftDialog(new DLPNormlRuleForm(soft));
        }

        /// <summary>Imports from a rule file: the authorised software list as XML.</summary>
        private void sbImportFile_Click(object sender, EventArgs e)
        {
            var dialog = new OpenFileDialog { Title = "请选择规则文件", Filter = "规则文件(*.xml)|*.xml" };
            // Cancelling the file dialog ends here with nothing read.
            if (dialog.ShowDialog(this) != DialogResult.OK) return;
            // The whole file is read and deserialised before the import dialog opens;
            // ImportType.Self marks it as a local import.
            ShowSoftDialog(new DLPImportRuleForm(XmlHelper.Deserialize<List<SoftRuleData>>(File.ReadAllText(dialog.FileName)), ImportType.Self));
        }

        private void sbImportUpdate_Click(object sender, EventArgs e)
        {
            // A null result is taken as an unreachable source: a message is shown and no import
            // dialog opens.
            var rules = UpdateServer.LatestRules();
            if (rules == null)
            {
                XtraMessageBox.Show("无法连接规则更新源。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            ShowSoftDialog(new DLPImportRuleForm(XmlHelper.Deserialize<List<SoftRuleData>>(rules), ImportType.Update));
        }

        #endregion

        #region 全盘加解密

        private void LoadTasks()
        {
            gcTask.DataSource = DLPTasksData.GetTasks();
        }

        private void sbTaskNew_Click(object sender, EventArgs e)
        {
            var form = new DLPTasksForm(null);
            // Only a new task reloads the list, and only on OK.
            if (form.ShowDialog(this) == DialogResult.OK) LoadTasks();
            form.Dispose();
        }

        private void sbTaskView_Click(object sender, EventArgs e)
        {
            var task = gvTask.GetFocusedRow() as DLPTaskInfo;
            if (task == null) return;
            var form = new DLPTasksForm(task);
            // Viewing ignores the dialog result and reloads nothing.
            form.ShowDialog(this);
            form.Dispose();
        }

        #endregion

        private void sbSetting_Click(object sender, EventArgs e)
        {
            // No grid is reloaded after the settings dialog closes.
            var form = new DLPSettingForm();
            form.ShowDialog(this);
            form.Dispose();
        }

        /// <summary>The approval window is not modal; an open one is brought forward.</summary>
        private void sbApproval_Click(object sender, EventArgs e)
        {
            // When DLPApprovalForm.FormDeapp is set, that window is activated instead of a second
            // one being opened.
            if (DLPApprovalForm.FormDeapp != null)
            {
                DLPApprovalForm.FormDeapp.Activate();
                return;
            }
            // Show with this form as owner leaves the main window usable while approval is open.
            new DLPApprovalForm(DLPArrovalStartPosition.CenterParent).Show(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every button sits at y 8 in a 44-high bar; callers step x by 116, a width of 110 plus a
        /// gap of 6, giving 12, 128, 244 and so on.
        /// </summary>
        private static SimpleButton NewButton(string name, string text, int x, EventHandler click)
        {
            var button = new SimpleButton();
            button.Appearance.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            button.Appearance.Options.UseFont = true;
            button.Location = new Point(x, 8);
            button.Name = name;
            button.Size = new Size(110, 28);
            button.Text = text;
            button.Click += click;
            return button;
        }

        private static DevExpress.XtraGrid.Columns.GridColumn NewColumn(string caption, string fieldName, int index, int width)
        {
            // The column name is "gc" plus the field, so "Name" gives "gcName".
            return new DevExpress.XtraGrid.Columns.GridColumn { Caption = caption, FieldName = fieldName, Name = "gc" + fieldName, VisibleIndex = index, Width = width };
        }

        /// <summary>A tab page: a row of buttons above a grid whose double-click does what the first button after "new" does.</summary>
        private static DevExpress.XtraTab.XtraTabPage NewPage(string text, DevExpress.XtraGrid.GridControl grid, GridView view, EventHandler doubleClick, params SimpleButton[] buttons)
        {
            // The grid is added before the bar so the top-docked bar takes its strip first and the
            // filled grid gets the rest.
            var page = new DevExpress.XtraTab.XtraTabPage { Text = text };
            var bar = new PanelControl { BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder, Dock = DockStyle.Top, Height = 44 };
            bar.Controls.AddRange(buttons);
            grid.Dock = DockStyle.Fill;
            grid.MainView = view;
            view.GridControl = grid;
            // The grids are read-only; all changes go through the dialogs.
            view.OptionsBehavior.Editable = false;
            view.Appearance.EvenRow.BackColor = Color.FromArgb(250, 250, 250);
            view.OptionsView.EnableAppearanceEvenRow = true;
            view.RowHeight = 30;
            // The handlers passed here ignore the sender and act on the focused row.
            view.DoubleClick += doubleClick;
            page.Controls.Add(grid);
            page.Controls.Add(bar);
            return page;
        }

        /// <summary>
        /// Builds the layout from the helpers. The task Type column uses an image combo that shows
        /// DLPTasksType.Encrypt and Decrypt as text. xtcMain is added before pcTop so the top bar
        /// docks first and the tabs fill the rest.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            pcTop = new PanelControl();
            sbSetting = NewButton("sbSetting", "加密设置", 12, sbSetting_Click);
            sbApproval = NewButton("sbApproval", "解密审批", 128, sbApproval_Click);
            xtcMain = new DevExpress.XtraTab.XtraTabControl();
            gcPolicy = new DevExpress.XtraGrid.GridControl();
            gvPolicy = new GridView();
            gcSoft = new DevExpress.XtraGrid.GridControl();
            gvSoft = new GridView();
            gcTask = new DevExpress.XtraGrid.GridControl();
            gvTask = new GridView();
            SuspendLayout();
            // pcTop
            pcTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pcTop.Controls.Add(sbSetting);
            pcTop.Controls.Add(sbApproval);
            pcTop.Dock = DockStyle.Top;
            pcTop.Name = "pcTop";
            pcTop.Size = new Size(907, 44);
            // gvPolicy
            gvPolicy.Columns.AddRange(new[] { NewColumn("策略名称", "Name", 0, 300), NewColumn("应用对象", "Uid", 1, 500) });
            xtpPolicy = NewPage("加密策略", gcPolicy, gvPolicy, sbPolicyEdit_Click,
                NewButton("sbPolicyNew", "新建策略", 12, sbPolicyNew_Click),
                NewButton("sbPolicyEdit", "编辑策略", 128, sbPolicyEdit_Click));
            // gvSoft
            gvSoft.Columns.AddRange(new[] { NewColumn("软件名称", "Name", 0, 200), NewColumn("软件类型", "Type", 1, 150), NewColumn("进程名", "Process", 2, 200), NewColumn("版本", "Version", 3, 100), NewColumn("描述", "Des", 4, 250) });
            xtpSoft = NewPage("授权软件", gcSoft, gvSoft, sbSoftEdit_Click,
                NewButton("sbSoftNew", "新建软件", 12, sbSoftNew_Click),
                NewButton("sbSoftEdit", "编辑软件", 128, sbSoftEdit_Click),
                NewButton("sbRuleNew", "新建简单规则", 244, sbRuleNew_Click),
                NewButton("sbRuleEdit", "编辑为简单规则", 360, sbRuleEdit_Click),
                NewButton("sbImportFile", "从规则文件导入", 476, sbImportFile_Click),
                NewButton("sbImportUpdate", "在线更新规则", 592, sbImportUpdate_Click));
            // gvTask
            var taskType = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            taskType.Items.AddRange(new[] {
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("全盘加密", DLPTasksType.Encrypt, -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("全盘解密", DLPTasksType.Decrypt, -1)});
            var typeColumn = NewColumn("任务", "Type", 1, 120);
            typeColumn.ColumnEdit = taskType;
            gvTask.Columns.AddRange(new[] { NewColumn("任务名称", "Name", 0, 250), typeColumn, NewColumn("包含文件", "IncludeFile", 2, 300), NewColumn("应用对象", "Uids", 3, 200) });
            xtpTask = NewPage("全盘加解密", gcTask, gvTask, sbTaskView_Click,
                NewButton("sbTaskNew", "新建任务", 12, sbTaskNew_Click),
                NewButton("sbTaskView", "查看任务", 128, sbTaskView_Click));
            // xtcMain
            xtcMain.AppearancePage.Header.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            xtcMain.AppearancePage.Header.Options.UseFont = true;
            xtcMain.Dock = DockStyle.Fill;
            xtcMain.Name = "xtcMain";
            xtcMain.TabPages.AddRange(new[] { xtpPolicy, xtpSoft, xtpTask });
            // MainForm
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(907, 559);
            Controls.Add(xtcMain);
            Controls.Add(pcTop);
            Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Name = "MainForm";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "加密管理";
            Load += new EventHandler(MainForm_Load);
            ResumeLayout(false);
        }
    }
}
