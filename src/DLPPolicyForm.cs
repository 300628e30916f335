/*
 * Edits one policy in a form: on load it reads the stored zone row and its parameter XML into
 * check boxes, radio groups and the software tree, and on OK it rebuilds that XML from the
 * controls and either updates the existing zone or inserts a new one. A null Policy2Datas means a
 * new policy, which also needs a user selection; a non-null one hides the user panel and keeps the
 * policy's current users. _policyInfos is the shared model: Load fills it, the outbound-file
 * dialog writes into it, and GetNormalInfo refreshes it from the controls and turns it into XML.
 * Per-application values live in the tree's bound _trees list. After a successful save the
 * affected client uids are notified through ClientNotify.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using NSEC.Core;
using NSEC.Core.Models.Common;
using NSEC.Core.Models.DLP;
using NSEC.Core.Models.Operations;
using NSEC.Core.Services;
using NSEC.Core.Util;
using NSEC.Controls;
using NSEC.Core.Models.Organization;
using NSEC.OneDLP.Views.DLPSetting;

namespace NSEC.OneDLP.Views
{
    public class DLPPolicyForm : BaseForm
    {
        /// <summary>
        /// Users chosen for this policy; in edit mode InitUsers fills it from the policy's uid
        /// string, in new mode the user picker edits it by ref. Its uids are the clients notified
        /// after a save.
        /// </summary>
        private List<UserConBasic> _userConBasic = new List<UserConBasic>();

        /// <summary>
        /// Working copy of the policy parameters; GetNormalInfo overwrites its fields from the
        /// controls just before serialising, so values set elsewhere (such as OutFile) must be put
        /// here, not on the controls.
        /// </summary>
        private DlpPolicyInfo _policyInfos = new DlpPolicyInfo();
        /// <summary>
        /// Data source of tlType; KeyFieldName ItemId and ParentFieldName ParentId build the tree
        /// from this flat list.
        /// </summary>
        private List<DlpRuleTreeData> _trees = new List<DlpRuleTreeData>();
        /// <summary>
        /// Stored as the PolicyId of every Policy2Datas created by the new-policy save path.
        /// </summary>
        const int PolicyId = 28;
        /// <summary>
        /// Existing policies keyed as the caller supplies them; values that are Policy2Datas give
        /// the uids already taken and get rewritten when a new policy claims users.
        /// </summary>
        private readonly Hashtable _htItem;
        /// <summary>
        /// The policy being edited, or null when creating a new one; nearly every branch in the
        /// constructor, Load and sbOK_Click switches on this.
        /// </summary>
        private readonly Policy2Datas _item;
        /// <summary>
        /// Set only by a click on ceDirectDecrypt, so the confirmation prompt in its CheckedChanged
        /// handler runs for user clicks and not for values set by code such as InitNormal.
        /// </summary>
        private bool _directDecrypt = false;
        private List<DlpProcessData> _processDatas;
        /// <summary>
        /// Same role as _directDecrypt for ceApplyDecrypt: the process-selection dialogs run only
        /// while this is true.
        /// </summary>
        private bool _ceApplyDecryptChange = false;
        public DLPPolicyForm(Hashtable htitem,Policy2Datas item)
        {
            // InitializeComponent must run first because InitTree fills icIcon and binds tlType,
            // both created there.
            InitializeComponent();
            _htItem = htitem;
            _item = item;
            InitTree();
            InitProcessInfo();
            // New policy: the radio groups start on "1" in the designer, so the hint labels are
            // set to the allow texts and the per-application columns are hidden to match.
            if (_item == null)
            {
                lcProcess.Text = "选择流程";
                lcPrint.Text = @"* 允许所有授权软件使用打印机。";
                lcShot.Text = @"* 允许所有授权软件使用截屏功能。";
                lcClipboard.Text = @"* 允许所有授权软件使用复制功能。";
                lcNet.Text = @"* 允许所有授权软件访问网络。";
                tlcPrint.Visible = tlcShot.Visible = tlcClipBoard.Visible = tlcNet.Visible = false;
            }
        }

        private void DLPPolicyForm_Load(object sender, EventArgs e)
        {
            if (_item != null)
            {
                // Additional holds the zone id that the new-policy save wrote as treeGuid; an
                // empty result leaves every control at its designer default.
                var dt = DlpPolicyData.GetDesZone(_item.Additional);
                if (dt.Rows.Count > 0)
                {
                    // The zone id is kept on the label's Tag and read back by sbOK_Click as the
                    // Guid of the update.
                    lcName.Tag = dt.Rows[0]["id"].ToString();
                    teName.Text = dt.Rows[0]["name"].ToString();

                    _policyInfos = DlpPolicyData.GetPolicyXml(dt.Rows[0]["parameter"].ToString());

                    rgPrint.EditValue = _policyInfos.Print;
                    rgShot.EditValue = _policyInfos.Shot;
                    rgClipBoard.EditValue = _policyInfos.Clipboard;
                    rgNet.EditValue = _policyInfos.Net;
                    // A group value of "0" is the per-application choice, the only one that shows
                    // the matching tree column.
                    tlcPrint.Visible = _policyInfos.Print.Equals("0");
                    tlcShot.Visible = _policyInfos.Shot.Equals("0");
                    tlcClipBoard.Visible = _policyInfos.Clipboard.Equals("0");
                    tlcNet.Visible = _policyInfos.Net.Equals("0");

                    // For each saved application: check its node first, because SetCheckNode calls
                    // InitNodeInfo, which resets Mode/Print/Shot/ClipBoard/Net to "1"; the saved
                    // values are then copied onto the matching _trees item so they win. Swapping
                    // these two steps would lose the saved per-application settings.
                    foreach (var tree in _policyInfos.Apps)
                    {
                        SetCheckNode(tree.ItemId);
                        if (_trees.Exists(s => s.ItemId.Equals(tree.ItemId)))
                        {
                            foreach (var treeData in _trees)
                            {
                                if (treeData.ItemId.Equals(tree.ItemId))
                                {
                                    treeData.Mode = tree.Mode;
                                    treeData.Print = tree.Print;
                                    treeData.Shot = tree.Shot;
                                    treeData.ClipBoard = tree.ClipBoard;
                                    treeData.Net = tree.Net;
                                    break;
                                }
                            }
                        }
                    }
                    // Runs after the XML is parsed so the general tab and the chosen decrypt
                    // process reflect the stored policy.
                    InitNormal(_policyInfos);
                }
                // In edit mode the user set cannot be changed here; InitUsers still loads it so
                // the save can notify those clients.
                pcUsers.Visible = false;
                InitUsers(_item.Uid);
                // Makes the tree show the values copied into _trees above.
                tlType.RefreshDataSource();
            }
            // Keeps Tag non-null, since GetNormalInfo and the process-select form call
            // Tag.ToString().
            lcProcess.Tag = lcProcess.Tag ?? "";
            lcProcess.Visible = ceApplyDecrypt.Checked;
            // OK stays disabled until at least one node is checked; tlType_AfterCheckNode keeps
            // this in step afterwards.
            sbOK.Enabled = tlType.GetAllCheckedNodes().Count>0;
        }

        private void InitProcessInfo()
        {
            // Reloaded after the process setting form closes, so the count checked in
            // ceApplyDecrypt_CheckedChanged reflects any processes created there.
            _processDatas = DlpProcess.DlpProcessInfo();
        }

        private void InitUsers(string user)
        {
            // A null or empty uid string leaves the list empty. "*" means every DES computer;
            // otherwise ids are semicolon-separated, e.g. "a;b;" splits into "a", "b" and an empty
            // entry, which is skipped, as is any id ComputerPool does not know.
            if (!string.IsNullOrEmpty(user))
            {
                if (user.Equals("*"))
                {
                    userLink.Text = @"所有用户";
                    foreach (var n in ComputerPool.GetInstance().GetDesComputers())
                    {
                        _userConBasic.Add(new UserConBasic(n.uid, n.userName, n.deptName));
                    }
                }
                else
                {
                    foreach (var id in user.Split(';'))
                    {
                        if (!string.IsNullOrEmpty(id))
                        {
                            var n = ComputerPool.GetInstance().GetComputer(id);
                            if (n != null)
                            {
                                _userConBasic.Add(new UserConBasic(id, n.userName, n.deptName));
                            }
                        }
                    }
                }
            }
        }

        private void InitNormal(DlpPolicyInfo item)
        {
            // Picks the saved decrypt process by guid; if none matches, lcProcess keeps its
            // current text and Tag.
            foreach (var data in _processDatas)
            {
                if (data.guid.Equals(item.ProcessDecrypt))
                {
                    lcProcess.Text = data.name;
                    lcProcess.Tag = data.guid;
                    break;
                }
            }
            // Assigning EditValue raises the CheckedChanged handlers, but with the click flags
            // false they only update visibility and skip their dialogs and prompts.
            ceApplyDecrypt.EditValue = item.ApplyDecrypt;
            ceDirectDecrypt.EditValue = item.DirectDecrypt;
            ceBackup.EditValue = item.IsBackUp;
            ceBackupSize.EditValue = item.IsSpecifiedSize;
            seBackupSize.EditValue = item.BackupSize;
            ceApplyOutward.EditValue = item.ApplyOutfile;
            ceDirectOutward.EditValue = item.DirectOutfile;
            ceBackupOutward.EditValue = item.BackupOutfile;
            ceDeleteBan.EditValue = item.Delete;
            ceFromNetwork.EditValue = item.FromNetwork;
            ceNetwork.EditValue = item.Network;
            ceRar.EditValue = item.Rar;
            ceCloseApp.EditValue = item.Closeapp;
            ceAgent.EditValue = item.AgentAdmin;
        }

        private void InitTree()
        {
            // A domestic build without legal DES activation passes the filter string below to
            // GetTreeInfos; every other case passes an empty string.
            string str = string.Empty;
            if (AppProfile.GetInstance().ProductType == _ProductType.Domestic
                && AppProfile.ActivationState.DESActivation != _ActivationState.Legality)
            {
                str = "办公软件";
            }
            _trees = DLPRuleTree.GetTreeInfos(str);
            // Icons are added only when there is at least one tree item; a null result still gets
            // bound below.
            if (_trees != null && _trees.Count > 0)
            {
                foreach (var obj in DLPRuleTree.Icons)
                {
                    icIcon.Images.Add(obj.Value);
                }
            }
            tlType.DataSource = _trees;
            tlType.ExpandAll();
        }

        private void tlType_AfterCheckNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            // Company (1) and department (2) nodes hand their children to CheckRecursion; an
            // application node (3) resets its own values. The OK button is then enabled only while
            // some node is checked.
            switch (Convert.ToInt32(e.Node.GetValue("Type")))
            {
                case 1:  //公司
                    CheckRecursion(e.Node);
                    break;
                case 2:  //部门
                    CheckRecursion(e.Node);
                    break;
                case 3:  //应用程序
                    InitNodeInfo(e.Node);
                    break;
                default:
                    break;
            }
            sbOK.Enabled = (tlType.GetAllCheckedNodes().Count > 0);
        }

        private void tlType_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only the five permission columns of a checked application node (Type 3) are
            // editable; every other cell cancels the editor. The drop-down buttons of both shared
            // repository items are shown or hidden to match.
            DevExpress.XtraTreeList.TreeList tree = sender as DevExpress.XtraTreeList.TreeList;
            if (tree != null)
            {
                DevExpress.XtraTreeList.Nodes.TreeListNode pNode = tree.FocusedNode;
                DevExpress.XtraTreeList.Columns.TreeListColumn t = tree.FocusedColumn;
                if (t.FieldName == "Mode" || t.FieldName == "Print" || t.FieldName == "Shot" || t.FieldName == "ClipBoard" || t.FieldName=="Net")
                {
                    if (pNode.Checked && Convert.ToInt16(pNode.GetValue("Type")) == 3)
                    {
                        e.Cancel = false;
                        riicbMode.Buttons[0].Visible = true;
                        riicbSelect.Buttons[0].Visible = true;
                    }
                    else
                    {
                        e.Cancel = true;
                        riicbMode.Buttons[0].Visible = false;
                        riicbSelect.Buttons[0].Visible = false;
                    }
                }
                else
                {
                    e.Cancel = true;
                    riicbMode.Buttons[0].Visible = false;
                    riicbSelect.Buttons[0].Visible = false;
                }
            }
        }

        public void SetCheckNode(string id)
        {
            // Only children of the root nodes are tested (NavigateTreeNode starts at each root's
            // Nodes), so a root whose own ItemId matches is not checked.
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in tlType.Nodes)
            {
                NavigateTreeNode(node, id);
            } 
        }
 
        private void NavigateTreeNode(DevExpress.XtraTreeList.Nodes.TreeListNode treenode, string id)
        {
            // Depth first: each child's subtree is searched before the child itself is compared.
            // The break ends the scan of that level after the first match, so a second node with
            // the same ItemId among its siblings is not checked.
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in treenode.Nodes)
            {
                NavigateTreeNode(node, id);
                if (node.GetValue("ItemId").Equals(id))
                {
                    node.Checked = true;
                    InitNodeInfo(node);
                    // Children are set by code here, so the parents' tri-state is recomputed
                    // explicitly up to the root.
                    SetCheckedParentNodes(node, CheckState.Checked);
                    break;
                }
            }
        }
        /// <summary>
        /// Sets each ancestor from its children, up to the root. Any mismatch gives Indeterminate;
        /// otherwise the parent takes the given state. An Indeterminate parent then makes every
        /// higher ancestor Indeterminate too.
        /// </summary>
        private void SetCheckedParentNodes(DevExpress.XtraTreeList.Nodes.TreeListNode node, CheckState check)
        {
            if (node.ParentNode != null)
            {
                bool anySiblingDiffers = false;
 
                //遍历所有的兄弟节点
                for (int i = 0; i < node.ParentNode.Nodes.Count; i++)
                {
                    // The loop includes the node itself, so one mismatch among all children is
                    // enough.
                    CheckState state = node.ParentNode.Nodes[i].CheckState;
                    if (!check.Equals(state))
                    {
                        anySiblingDiffers = true;
                        break;
                    }
                }
                //父节点的状态根据子节点的状态设定
                node.ParentNode.CheckState = anySiblingDiffers ? CheckState.Indeterminate : check;
 
                //递归继续设定上一层次的父节点状态
                SetCheckedParentNodes(node.ParentNode, check);
            }
        }

        private void InitNodeInfo(DevExpress.XtraTreeList.Nodes.TreeListNode node)
        {
            // Checking an application enables it with all values "1" (auto mode, allowed);
            // unchecking writes "0", which no item of riicbMode or riicbSelect offers.
            // GetNormalInfo skips unchecked nodes, so those "0" values are not saved.
            if (node.Checked)
            {
                node.SetValue("Mode", "1");
                node.SetValue("Print", "1");
                node.SetValue("Shot", "1");
                node.SetValue("ClipBoard", "1");
                node.SetValue("Net", "1");
            }
            else
            {
                node.SetValue("Mode", "0");
                node.SetValue("Print", "0");
                node.SetValue("Shot", "0");
                node.SetValue("ClipBoard", "0");
                node.SetValue("Net", "0");
            }
        }

        private void CheckRecursion(DevExpress.XtraTreeList.Nodes.TreeListNode node)
        {
            // Reads each application child's Checked state, so it relies on the tree having
            // already pushed the parent's check down to its children (AllowRecursiveNodeChecking
            // is on in the designer).
            for (int i = 0; i < node.Nodes.Count; i++)
            {
                if (Convert.ToInt32(node.Nodes[i].GetValue("Type")) == 3)
                {
                    InitNodeInfo(node.Nodes[i]);
                }
                else
                {
                    CheckRecursion(node.Nodes[i]);
                }
            }
        }

        private void userLink_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            var ids = new List<string>();
            // Gathers uids held by every existing policy so the picker can treat them as already
            // assigned.
            foreach (DictionaryEntry de in _htItem)
            {
                var ad = de.Value as Policy2Datas;
                if (ad != null)
                {
                    ids.AddRange(ad.UidList);
                }
            }
            // Passed by ref, so the picker may change or replace _userConBasic; the caption below
            // is derived from the list afterwards.
            var frm = new NSEC.Controls.Views.UserPolicyForm(ref _userConBasic, ids,UserType.PC);
            frm.ShowDialog();
            frm.Dispose();
            if (_userConBasic.Count > 0)
            {
                // Example: 12 DES computers and 12 picked gives "所有用户"; 5 picked gives "已选择 5
                // 个用户". sbOK_Click relies on the first caption to store "*".
                if (_userConBasic.Count >= ComputerPool.GetInstance().GetDesComputers().Count)
                {
                    userLink.Text = @"所有用户";
                    userLink.Width = 92;
                }
                else
                {
                    userLink.Text = string.Format(@"已选择 {0} 个用户", _userConBasic.Count);
                    userLink.Width = 140;
                }
            }
            else
            {
                userLink.Text = @"请选择用户";
                userLink.Width = 92;
            }
        }

        private void ceBackup_CheckedChanged(object sender, EventArgs e)
        {
            // The size box is enabled only when both backup and size-limit are checked.
            ceBackupSize.Enabled = ceBackup.Checked;
            seBackupSize.Enabled = ceBackupSize.Checked && ceBackup.Checked;
        }

        private void ceBackupSize_CheckedChanged(object sender, EventArgs e)
        {
            seBackupSize.Enabled = ceBackupSize.Checked;
        }

        private void hleOutwardPara_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // The form edits a copy passed in; the result arrives through AfterSaveEvent in
            // OutFile_Event.
            var frm = new OutFileSettingForm(_policyInfos.OutFile);
            frm.AfterSaveEvent += OutFile_Event;
            frm.ShowDialog();
            frm.Dispose();
        }

        private void OutFile_Event(object sender, OutFileData item)
        {
            // Stored on _policyInfos, which GetNormalInfo does not overwrite, so it reaches the
            // saved XML.
            _policyInfos.OutFile = item;
        }

        private void rgPrint_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is value "1", index 1 is value "2", and index 2 is value "0", the
            // per-application choice that alone shows the tree column; the same layout holds for
            // the three handlers below.
            switch (rgPrint.SelectedIndex)
            {
                case 0:
                    tlcPrint.Visible = false;
                    lcPrint.Text = @"* 允许所有授权软件使用打印机。";
                    break;
                case 1:
                    tlcPrint.Visible = false;
                    lcPrint.Text = @"* 禁止所有授权软件使用打印机。";
                    break;
                case 2:
                    tlcPrint.Visible = true;
                    lcPrint.Text = @"* 根据授权软件单独选择是否使用打印机。";
                    break;
                default:
                    break;
            }
        }

        private void rgShot_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (rgShot.SelectedIndex)
            {
                case 0:
                    tlcShot.Visible = false;
                    lcShot.Text = @"* 允许所有授权软件使用截屏功能。";
                    break;
                case 1:
                    tlcShot.Visible = false;
                    lcShot.Text = @"* 禁止所有授权软件使用截屏功能。";
                    break;
                case 2:
                    tlcShot.Visible = true;
                    lcShot.Text = @"* 根据授权软件单独选择是否使用截屏功能。";
                    break;
                default:
                    break;
            }
        }

        private void rgClipBoard_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (rgClipBoard.SelectedIndex)
            {
                case 0:
                    tlcClipBoard.Visible = false;
                    lcClipboard.Text = @"* 允许所有授权软件使用复制功能。";
                    break;
                case 1:
                    tlcClipBoard.Visible = false;
                    lcClipboard.Text = @"* 禁止所有授权软件使用复制功能。";
                    break;
                case 2:
                    tlcClipBoard.Visible = true;
                    lcClipboard.Text = @"* 根据授权软件单独选择是否使用复制功能。";
                    break;
                default:
                    break;
            }
        }

        private void rgNet_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (rgNet.SelectedIndex)
            {
                case 0:
                    tlcNet.Visible = false;
                    lcNet.Text = @"* 允许所有授权软件访问网络。";
                    break;
                case 1:
                    tlcNet.Visible = false;
                    lcNet.Text = @"* 禁止所有授权软件访问网络。";
                    break;
                case 2:
                    tlcNet.Visible = true;
                    lcNet.Text = @"* 根据授权软件单独选择是否可以访问网络。";
                    break;
                default:
                    break;
            }
        }

        private void GetProcessFlg(object sender, CommonArgs e)
        {
            // Callback from DLPProcessSelectForm: a Change with a non-empty guid adopts that
            // process; any other result unchecks the box, hides the label and clears the Tag.
            var tag = e.Value1 ?? string.Empty;
            if ((LinkType)e.Value5 == LinkType.Change && !string.IsNullOrEmpty(tag))
            {
                lcProcess.Tag = tag;
                lcProcess.Text = e.Value2;
            }
            else
            {
                ceApplyDecrypt.Checked = false;
                lcProcess.Visible = false;
                lcProcess.Tag = "";
            }
        }
        
        private void ceApplyDecrypt_Click(object sender, EventArgs e)
        {
            _ceApplyDecryptChange = true;
        }

        private void ceApplyDecrypt_CheckedChanged(object sender, EventArgs e)
        {
            // Dialogs run only for a check made by a click. With no processes the setting form
            // opens and, once processes exist, the handler calls itself so case 1 or the selection
            // form handles them. With one process it is chosen directly. With several the user
            // picks; cancelling unchecks the box, which re-enters this handler with Checked false
            // and so only hides the label.
            if (ceApplyDecrypt.Checked && _ceApplyDecryptChange)
            {
                switch (_processDatas.Count)
                {
                    case 0:
                        var frmNull = new DLPSettingForm(DLPSettingOpenMode.ProcessOpen);
                        frmNull.ShowDialog();
                        frmNull.Dispose();
                        InitProcessInfo();
                        if (_processDatas.Count <= 0)
                        {
                            // Unchecking re-enters this handler while the flag is still true, but
                            // Checked is now false, so no dialog opens.
                            ceApplyDecrypt.Checked = false;
                            _ceApplyDecryptChange = false;
                        }
                        else
                        {
                            ceApplyDecrypt_CheckedChanged(null,null);
                        }
                        break;
                    case 1:
                        lcProcess.Text = _processDatas[0].name;
                        lcProcess.Tag = _processDatas[0].guid;
                        _ceApplyDecryptChange = false;
                        break;
                    default:
                        var frm = new DLPProcessSelectForm(lcProcess.Tag.ToString());
                        frm.AfterCheckEvent += GetProcessFlg;
                        if (frm.ShowDialog() != DialogResult.OK)
                        {
                            ceApplyDecrypt.Checked = false;
                        }
                        frm.Dispose();
                        _ceApplyDecryptChange = false;
                        break;
                }
            }
            // Runs after any nested call, so the label and Tag always end matching the final
            // checked state.
            lcProcess.Visible = ceApplyDecrypt.Checked;
            if (!ceApplyDecrypt.Checked)
                lcProcess.Tag = "";
        }

        private void ceDirectDecrypt_CheckedChanged(object sender, EventArgs e)
        {
            // Asks for confirmation only on a user click; Cancel unchecks, which re-enters this
            // handler with Checked false and no prompt. The flag is reset on every call.
            if (ceDirectDecrypt.Checked&&_directDecrypt)
            {
                if (XtraMessageBox.Show(
                        "允许用户直接解密文档可能存在泄密风险，确定允许直接解密文档？", "提示",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.Cancel)
                {
                    ceDirectDecrypt.Checked = false;
                }
            }
            _directDecrypt = false;
        }

        private void ceDirectDecrypt_Click(object sender, EventArgs e)
        {
            _directDecrypt = true;
        }

        private string GetNormalInfo()
        {
            // Every control value is copied into _policyInfos here, so the model matches the form
            // at save time; the check edits return "1" or "0" as set in the designer.
            _policyInfos.ApplyDecrypt = ceApplyDecrypt.EditValue.ToString();
            _policyInfos.DirectDecrypt = ceDirectDecrypt.EditValue.ToString();
            _policyInfos.ProcessDecrypt = lcProcess.Tag.ToString();
            _policyInfos.IsBackUp = ceBackup.EditValue.ToString();
            _policyInfos.IsSpecifiedSize = ceBackupSize.EditValue.ToString();
            _policyInfos.BackupSize = seBackupSize.Value;
            _policyInfos.ApplyOutfile = ceApplyOutward.EditValue.ToString();
            _policyInfos.DirectOutfile = ceDirectOutward.EditValue.ToString();
            _policyInfos.BackupOutfile = ceBackupOutward.EditValue.ToString();
            _policyInfos.Delete = ceDeleteBan.EditValue.ToString();
            _policyInfos.FromNetwork = ceFromNetwork.EditValue.ToString();
            _policyInfos.Network = ceNetwork.EditValue.ToString();
            _policyInfos.Rar = ceRar.EditValue.ToString();
            _policyInfos.Closeapp = ceCloseApp.EditValue.ToString();
            _policyInfos.AgentAdmin = ceAgent.EditValue.ToString();

            _policyInfos.Print = rgPrint.EditValue.ToString();
            _policyInfos.Shot = rgShot.EditValue.ToString();
            _policyInfos.Clipboard = rgClipBoard.EditValue.ToString();
            _policyInfos.Net = rgNet.EditValue.ToString();
            
            // Apps is rebuilt from checked application nodes only. Where a group is not "0" its
            // global value replaces the node's own: with rgPrint "2" every saved app gets Print
            // "2"; with rgPrint "0" each app keeps its row value.
            _policyInfos.Apps.Clear();
            var trees = tlType.GetAllCheckedNodes();
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode n  in trees)
            {
                if (Convert.ToInt32(n.GetValue("Type")) == 3)
                {
                    var t = new DlpRuleTreeData
                    {
                        ItemId = n.GetValue("ItemId").ToString(),
                        Mode = n.GetValue("Mode").ToString(),
                        Print = rgPrint.EditValue.ToString().Equals("0")?n.GetValue("Print").ToString():rgPrint.EditValue.ToString(),
                        Shot = rgShot.EditValue.ToString().Equals("0") ? n.GetValue("Shot").ToString() : rgShot.EditValue.ToString(),
                        ClipBoard = rgClipBoard.EditValue.ToString().Equals("0")?n.GetValue("ClipBoard").ToString():rgClipBoard.EditValue.ToString(),
                        Net = rgNet.EditValue.ToString().Equals("0") ? n.GetValue("Net").ToString() : rgNet.EditValue.ToString()
                    };
                    _policyInfos.Apps.Add(t);
                }
            }
            return DlpPolicyData.CreateXml(_policyInfos);
        }

        #region 保存事件
        private void sbOK_Click(object sender, EventArgs e)
        {
            var ids = new List<string>();
            // In edit mode these are the policy's loaded users; in new mode, the picked users.
            ids.AddRange(_userConBasic.Select(s => s.Uid));
            if (_item != null)
            {
                // Edit path: only the zone row is updated, keyed by the zone id kept in
                // lcName.Tag; the user assignment is untouched.
                var zoneData = new ZoneData
                               {
                                   PolicyId = _item.Id,
                                   Guid = lcName.Tag.ToString(),
                                   Name = teName.Text.Trim(),
                                   Des = string.Empty,
                                   Parameter = GetNormalInfo()
                               };
                if (DlpPolicyData.Policy_Update(zoneData) > 0)
                {
                    if (ids.Count > 0)
                    {
                        ClientNotify.PushClientNotify(1, ids);
                    }
                }
            }
            else
            {
                // sbOK has DialogResult OK, so setting None keeps the form open until users are
                // chosen.
                if (_userConBasic.Count <= 0)
                {
                    userLink.LinkTick();
                    DialogResult = DialogResult.None;
                }
                else
                {
                    var exArr = new Hashtable();
                    var uid = string.Empty;
                    // This label text doubles as state: userLink_OpenLink sets it to "所有用户"
                    // when every DES computer is picked, and that turns the stored uid into "*".
                    // Changing the caption in one place and not the other breaks the "all users"
                    // save.
                    if (userLink.Text.Equals("所有用户"))
                    {
                        uid = "*";
                        foreach (DictionaryEntry de in _htItem)
                        {
                            var ad = de.Value as Policy2Datas;
                            if (ad != null)
                            {
                                ad.UidModify = string.Empty;
                                if (!ad.Uid.Equals(ad.UidModify))
                                {
                                    ad.Uid = ad.UidModify;
                                    exArr[de.Key] = ad;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Builds the stored uid string, e.g. ids "u1","u2" give "u1;u2;".
                        uid = ids.Aggregate(uid, (current, id) => current + string.Format("{0};", id));
                        foreach (DictionaryEntry de in _htItem)
                        {
                            var ad = de.Value as Policy2Datas;
                            if (ad != null)
                            {
                                int iCount = ad.UidList.Count;
                                // Claims the chosen users from the other policies: UidList a,b,c
                                // with ids b becomes a,c, Uid becomes "a;c;", and the policy is
                                // added to exArr; policies that lose nobody are left out.
                                ad.UidList = ad.UidList.Except(ids).ToList();
                                if (ad.UidList.Count < iCount)
                                {
                                    ad.UidModify = string.Empty;
                                    foreach (string str in ad.UidList)
                                    {
                                        ad.UidModify += string.Format("{0};", str);
                                    }
                                    ad.Uid = ad.UidModify;
                                    exArr[de.Key] = ad;
                                }
                            }
                        }
                    }
                    // The new zone row's id, also stored as Additional so Load can later find the
                    // row through GetDesZone.
                    string treeGuid = Guid.NewGuid().ToString();
                    var item = new Policy2Datas
                    {
                        PolicyId = PolicyId,
                        Flg = Policy2Flg.Monitor,
                        Name = string.IsNullOrEmpty(teName.Text) ? teName.Tag.ToString() : teName.Text.Trim(),
                        State = 1,
                        Uid = uid,
                        Additional = treeGuid
                    };
                    // Key 0 holds the new policy; the other keys are those of the changed policies
                    // from _htItem.
                    exArr[0] = item;
                    var sqlStr = new List<string>
                                 {
                                     "INSERT INTO tbl_des_zone(id,name,des,init_time,parameter) VALUES (@id,@name,@des,NOW(),@parameter);"
                                 };
                    var htpara = new Hashtable();
                    htpara["@id"] = treeGuid;
                    htpara["@name"] = teName.Text.Trim();
                    htpara["@des"] = string.Empty;
                    htpara["@parameter"] = GetNormalInfo();

                    // Clients are notified only if the update reports at least one affected row
                    // and some users were chosen.
                    if (CommonMonitorPolicyData.UpdatePolicy(exArr, sqlStr, htpara) > 0 && ids.Count > 0)
                    {
                        ClientNotify.PushClientNotify(1, ids);
                    }
                }
            }
        }
        #endregion

        #region 自动生成代码
        private PanelControl pcUser;
        private SimpleButton sbOK;
        private SimpleButton sbCancel;
        private Splitter splitter1;
        private DevExpress.XtraTab.XtraTabControl xtcMain;
        private DevExpress.XtraTab.XtraTabPage xtpNormal;
        private CheckEdit ceBackup;
        private CheckEdit ceDirectDecrypt;
        private CheckEdit ceApplyDecrypt;
        private DevExpress.XtraTab.XtraTabPage xtpSoftrule;
        private DevExpress.XtraTab.XtraTabPage xtpPage;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private CheckEdit ceBackupOutward;
        private CheckEdit ceDirectOutward;
        private CheckEdit ceApplyOutward;
        private SelfLink hleOutwardPara;
        private SelfLink userLink;
        private PanelControl panelControl1;
        private CheckEdit ceDeleteBan;
        private CheckEdit ceRar;
        private CheckEdit ceNetwork;
        private CheckEdit ceFromNetwork;
        private System.ComponentModel.IContainer components;
        private PanelControl pcUsers;
        private DevExpress.XtraEditors.TextEdit teName;
        private DevExpress.XtraEditors.LabelControl lcName;
        private DevExpress.XtraTreeList.TreeList tlType;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcMode;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox riicbMode;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcPrint;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox riicbSelect;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcShot;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcClipBoard;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcNet;
        private DevExpress.Utils.ImageCollection icIcon;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.RadioGroup rgPrint;
        private DevExpress.XtraEditors.LabelControl lcPrint;
        private DevExpress.XtraEditors.LabelControl lcNet;
        private DevExpress.XtraEditors.LabelControl lcClipboard;
        private DevExpress.XtraEditors.LabelControl lcShot;
        private DevExpress.XtraEditors.RadioGroup rgNet;
        private DevExpress.XtraEditors.RadioGroup rgClipBoard;
        private DevExpress.XtraEditors.RadioGroup rgShot;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.SpinEdit seBackupSpan;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.SpinEdit seBackupSize;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private CheckEdit ceBackupSize;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private CheckEdit ceCloseApp;
        private DevExpress.XtraEditors.PictureEdit img;
        private CheckEdit ceAgent;
        private LabelControl lcProcess;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components holds only container-owned components such as icIcon; the controls are
            // disposed by the base form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DLPPolicyForm));
            this.pcUser = new DevExpress.XtraEditors.PanelControl();
            this.pcUsers = new DevExpress.XtraEditors.PanelControl();
            this.img = new DevExpress.XtraEditors.PictureEdit();
            this.userLink = new NSEC.Controls.SelfLink();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.sbOK = new DevExpress.XtraEditors.SimpleButton();
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            this.xtcMain = new DevExpress.XtraTab.XtraTabControl();
            this.xtpNormal = new DevExpress.XtraTab.XtraTabPage();
            this.ceAgent = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.seBackupSpan = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.seBackupSize = new DevExpress.XtraEditors.SpinEdit();
            this.ceFromNetwork = new DevExpress.XtraEditors.CheckEdit();
            this.ceCloseApp = new DevExpress.XtraEditors.CheckEdit();
            this.ceNetwork = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.teName = new DevExpress.XtraEditors.TextEdit();
            this.lcName = new DevExpress.XtraEditors.LabelControl();
            this.hleOutwardPara = new NSEC.Controls.SelfLink();
            this.lcProcess = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ceBackupOutward = new DevExpress.XtraEditors.CheckEdit();
            this.ceDirectOutward = new DevExpress.XtraEditors.CheckEdit();
            this.ceBackupSize = new DevExpress.XtraEditors.CheckEdit();
            this.ceBackup = new DevExpress.XtraEditors.CheckEdit();
            this.ceApplyOutward = new DevExpress.XtraEditors.CheckEdit();
            this.ceDirectDecrypt = new DevExpress.XtraEditors.CheckEdit();
            this.ceApplyDecrypt = new DevExpress.XtraEditors.CheckEdit();
            this.xtpPage = new DevExpress.XtraTab.XtraTabPage();
            this.lcNet = new DevExpress.XtraEditors.LabelControl();
            this.lcClipboard = new DevExpress.XtraEditors.LabelControl();
            this.lcShot = new DevExpress.XtraEditors.LabelControl();
            this.lcPrint = new DevExpress.XtraEditors.LabelControl();
            this.rgNet = new DevExpress.XtraEditors.RadioGroup();
            this.rgClipBoard = new DevExpress.XtraEditors.RadioGroup();
            this.rgShot = new DevExpress.XtraEditors.RadioGroup();
            this.rgPrint = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.ceRar = new DevExpress.XtraEditors.CheckEdit();
            this.ceDeleteBan = new DevExpress.XtraEditors.CheckEdit();
            this.xtpSoftrule = new DevExpress.XtraTab.XtraTabPage();
            this.tlType = new DevExpress.XtraTreeList.TreeList();
            this.tlcName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcMode = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.riicbMode = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.tlcPrint = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.riicbSelect = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.tlcShot = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcClipBoard = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcNet = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.icIcon = new DevExpress.Utils.ImageCollection(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pcUser)).BeginInit();
            this.pcUser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcUsers)).BeginInit();
            this.pcUsers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.img.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userLink.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtcMain)).BeginInit();
            this.xtcMain.SuspendLayout();
            this.xtpNormal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceAgent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seBackupSpan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seBackupSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceFromNetwork.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceCloseApp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceNetwork.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hleOutwardPara.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceBackupOutward.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceDirectOutward.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceBackupSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceBackup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceApplyOutward.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceDirectDecrypt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceApplyDecrypt.Properties)).BeginInit();
            this.xtpPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgNet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgClipBoard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgShot.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceRar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceDeleteBan.Properties)).BeginInit();
            this.xtpSoftrule.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tlType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riicbMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riicbSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pcUser
            // 
            this.pcUser.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcUser.Controls.Add(this.pcUsers);
            this.pcUser.Controls.Add(this.splitter1);
            this.pcUser.Controls.Add(this.sbOK);
            this.pcUser.Controls.Add(this.sbCancel);
            this.pcUser.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pcUser.Location = new System.Drawing.Point(0, 461);
            this.pcUser.Margin = new System.Windows.Forms.Padding(0);
            this.pcUser.Name = "pcUser";
            this.pcUser.Size = new System.Drawing.Size(814, 50);
            this.pcUser.TabIndex = 1;
            // 
            // pcUsers
            // 
            this.pcUsers.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcUsers.Controls.Add(this.img);
            this.pcUsers.Controls.Add(this.userLink);
            this.pcUsers.Location = new System.Drawing.Point(0, 2);
            this.pcUsers.Name = "pcUsers";
            this.pcUsers.Size = new System.Drawing.Size(238, 47);
            this.pcUsers.TabIndex = 68;
            // 
            // img
            // 
            this.img.EditValue = resources.GetObject("img.EditValue");
            this.img.Location = new System.Drawing.Point(10, 11);
            this.img.Name = "img";
            this.img.Properties.AllowFocused = false;
            this.img.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.img.Properties.ShowMenu = false;
            this.img.Properties.ShowZoomSubMenu = DevExpress.Utils.DefaultBoolean.False;
            this.img.Size = new System.Drawing.Size(24, 24);
            this.img.TabIndex = 68;
            // 
            // userLink
            // 
            this.userLink.Cursor = System.Windows.Forms.Cursors.Hand;
            this.userLink.EditValue = "请选择用户";
            this.userLink.Location = new System.Drawing.Point(33, 13);
            this.userLink.Name = "userLink";
            this.userLink.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userLink.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.userLink.Properties.Appearance.Options.UseFont = true;
            this.userLink.Properties.Appearance.Options.UseForeColor = true;
            this.userLink.Size = new System.Drawing.Size(72, 24);
            this.userLink.TabIndex = 67;
            this.userLink.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.userLink_OpenLink);
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(196)))), ((int)(((byte)(203)))));
            this.splitter1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitter1.Cursor = System.Windows.Forms.Cursors.Default;
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Enabled = false;
            this.splitter1.Location = new System.Drawing.Point(0, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(814, 1);
            this.splitter1.TabIndex = 4;
            this.splitter1.TabStop = false;
            // 
            // sbOK
            // 
            this.sbOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.sbOK.Location = new System.Drawing.Point(602, 11);
            this.sbOK.Name = "sbOK";
            this.sbOK.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sbOK.Size = new System.Drawing.Size(95, 30);
            this.sbOK.TabIndex = 2;
            this.sbOK.Text = "确定";
            this.sbOK.Click += new System.EventHandler(this.sbOK_Click);
            // 
            // sbCancel
            // 
            this.sbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sbCancel.Location = new System.Drawing.Point(710, 11);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sbCancel.Size = new System.Drawing.Size(95, 30);
            this.sbCancel.TabIndex = 3;
            this.sbCancel.Text = "取消";
            // 
            // xtcMain
            // 
            this.xtcMain.AppearancePage.Header.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtcMain.AppearancePage.Header.Options.UseFont = true;
            this.xtcMain.AppearancePage.HeaderActive.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtcMain.AppearancePage.HeaderActive.Options.UseFont = true;
            this.xtcMain.AppearancePage.HeaderHotTracked.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtcMain.AppearancePage.HeaderHotTracked.Options.UseFont = true;
            this.xtcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtcMain.Location = new System.Drawing.Point(5, 5);
            this.xtcMain.Name = "xtcMain";
            this.xtcMain.SelectedTabPage = this.xtpNormal;
            this.xtcMain.Size = new System.Drawing.Size(804, 451);
            this.xtcMain.TabIndex = 75;
            this.xtcMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpNormal,
            this.xtpPage,
            this.xtpSoftrule});
            // 
            // xtpNormal
            // 
            this.xtpNormal.Controls.Add(this.ceAgent);
            this.xtpNormal.Controls.Add(this.labelControl11);
            this.xtpNormal.Controls.Add(this.seBackupSpan);
            this.xtpNormal.Controls.Add(this.labelControl9);
            this.xtpNormal.Controls.Add(this.seBackupSize);
            this.xtpNormal.Controls.Add(this.ceFromNetwork);
            this.xtpNormal.Controls.Add(this.ceCloseApp);
            this.xtpNormal.Controls.Add(this.ceNetwork);
            this.xtpNormal.Controls.Add(this.labelControl12);
            this.xtpNormal.Controls.Add(this.labelControl10);
            this.xtpNormal.Controls.Add(this.teName);
            this.xtpNormal.Controls.Add(this.lcName);
            this.xtpNormal.Controls.Add(this.hleOutwardPara);
            this.xtpNormal.Controls.Add(this.lcProcess);
            this.xtpNormal.Controls.Add(this.labelControl2);
            this.xtpNormal.Controls.Add(this.labelControl13);
            this.xtpNormal.Controls.Add(this.labelControl8);
            this.xtpNormal.Controls.Add(this.labelControl1);
            this.xtpNormal.Controls.Add(this.ceBackupOutward);
            this.xtpNormal.Controls.Add(this.ceDirectOutward);
            this.xtpNormal.Controls.Add(this.ceBackupSize);
            this.xtpNormal.Controls.Add(this.ceBackup);
            this.xtpNormal.Controls.Add(this.ceApplyOutward);
            this.xtpNormal.Controls.Add(this.ceDirectDecrypt);
            this.xtpNormal.Controls.Add(this.ceApplyDecrypt);
            this.xtpNormal.Name = "xtpNormal";
            this.xtpNormal.Size = new System.Drawing.Size(798, 419);
            this.xtpNormal.Text = "常规";
            // 
            // ceAgent
            // 
            this.ceAgent.EditValue = "0";
            this.ceAgent.Location = new System.Drawing.Point(74, 128);
            this.ceAgent.Name = "ceAgent";
            this.ceAgent.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ceAgent.Properties.Appearance.Options.UseFont = true;
            this.ceAgent.Properties.Caption = "允许登录代理管理员";
            this.ceAgent.Properties.ValueChecked = "1";
            this.ceAgent.Properties.ValueUnchecked = "0";
            this.ceAgent.Size = new System.Drawing.Size(127, 21);
            this.ceAgent.TabIndex = 98;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl11.Location = new System.Drawing.Point(722, 137);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(12, 17);
            this.labelControl11.TabIndex = 97;
            this.labelControl11.Text = "秒";
            this.labelControl11.Visible = false;
            // 
            // seBackupSpan
            // 
            this.seBackupSpan.EditValue = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.seBackupSpan.Enabled = false;
            this.seBackupSpan.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.seBackupSpan.Location = new System.Drawing.Point(634, 135);
            this.seBackupSpan.Name = "seBackupSpan";
            this.seBackupSpan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seBackupSpan.Properties.EditFormat.FormatString = "d";
            this.seBackupSpan.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seBackupSpan.Properties.IsFloatValue = false;
            this.seBackupSpan.Properties.Mask.EditMask = "N0";
            this.seBackupSpan.Properties.NullText = "0";
            this.seBackupSpan.Size = new System.Drawing.Size(85, 20);
            this.seBackupSpan.TabIndex = 96;
            this.seBackupSpan.Visible = false;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl9.Location = new System.Drawing.Point(713, 221);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(20, 17);
            this.labelControl9.TabIndex = 95;
            this.labelControl9.Text = "MB";
            this.labelControl9.Visible = false;
            // 
            // seBackupSize
            // 
            this.seBackupSize.EditValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.seBackupSize.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.seBackupSize.Location = new System.Drawing.Point(622, 219);
            this.seBackupSize.Name = "seBackupSize";
            this.seBackupSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seBackupSize.Properties.EditFormat.FormatString = "d";
            this.seBackupSize.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seBackupSize.Properties.IsFloatValue = false;
            this.seBackupSize.Properties.Mask.EditMask = "N0";
            this.seBackupSize.Properties.NullText = "0";
            this.seBackupSize.Size = new System.Drawing.Size(85, 20);
            this.seBackupSize.TabIndex = 93;
            this.seBackupSize.Visible = false;
            // 
            // ceFromNetwork
            // 
            this.ceFromNetwork.EditValue = "0";
            this.ceFromNetwork.Location = new System.Drawing.Point(74, 213);
            this.ceFromNetwork.Name = "ceFromNetwork";
            this.ceFromNetwork.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ceFromNetwork.Properties.Appearance.Options.UseFont = true;
            this.ceFromNetwork.Properties.Caption = "允许从网上邻居访问";
            this.ceFromNetwork.Properties.ValueChecked = "1";
            this.ceFromNetwork.Properties.ValueUnchecked = "0";
            this.ceFromNetwork.Size = new System.Drawing.Size(129, 21);
            this.ceFromNetwork.TabIndex = 75;
            // 
            // ceCloseApp
            // 
            this.ceCloseApp.EditValue = "0";
            this.ceCloseApp.Location = new System.Drawing.Point(74, 267);
            this.ceCloseApp.Name = "ceCloseApp";
            this.ceCloseApp.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ceCloseApp.Properties.Appearance.Options.UseFont = true;
            this.ceCloseApp.Properties.Caption = "停止加密时关闭授权软件";
            this.ceCloseApp.Properties.ValueChecked = "1";
            this.ceCloseApp.Properties.ValueUnchecked = "0";
            this.ceCloseApp.Size = new System.Drawing.Size(153, 21);
            this.ceCloseApp.TabIndex = 75;
            // 
            // ceNetwork
            // 
            this.ceNetwork.EditValue = "0";
            this.ceNetwork.Location = new System.Drawing.Point(74, 240);
            this.ceNetwork.Name = "ceNetwork";
            this.ceNetwork.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ceNetwork.Properties.Appearance.Options.UseFont = true;
            this.ceNetwork.Properties.Caption = "允许访问网上邻居";
            this.ceNetwork.Properties.ValueChecked = "1";
            this.ceNetwork.Properties.ValueUnchecked = "0";
            this.ceNetwork.Size = new System.Drawing.Size(129, 21);
            this.ceNetwork.TabIndex = 75;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl12.Location = new System.Drawing.Point(739, 221);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(36, 17);
            this.labelControl12.TabIndex = 94;
            this.labelControl12.Text = "不备份";
            this.labelControl12.Visible = false;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl10.Location = new System.Drawing.Point(604, 137);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(24, 17);
            this.labelControl10.TabIndex = 94;
            this.labelControl10.Text = "间隔";
            this.labelControl10.Visible = false;
            // 
            // teName
            // 
            this.teName.EditValue = "加密授权策略";
            this.teName.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.teName.Location = new System.Drawing.Point(74, 25);
            this.teName.Name = "teName";
            this.teName.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.teName.Properties.Appearance.Options.UseFont = true;
            this.teName.Size = new System.Drawing.Size(295, 24);
            this.teName.TabIndex = 1;
            this.teName.Tag = "加密授权策略";
            // 
            // lcName
            // 
            this.lcName.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcName.Location = new System.Drawing.Point(41, 28);
            this.lcName.Name = "lcName";
            this.lcName.Size = new System.Drawing.Size(27, 17);
            this.lcName.TabIndex = 78;
            this.lcName.Text = "名称:";
            // 
            // hleOutwardPara
            // 
            this.hleOutwardPara.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hleOutwardPara.EditValue = "外发参数设置";
            this.hleOutwardPara.Location = new System.Drawing.Point(622, 107);
            this.hleOutwardPara.Name = "hleOutwardPara";
            this.hleOutwardPara.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hleOutwardPara.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.hleOutwardPara.Properties.Appearance.Options.UseFont = true;
            this.hleOutwardPara.Properties.Appearance.Options.UseForeColor = true;
            this.hleOutwardPara.Size = new System.Drawing.Size(85, 24);
            this.hleOutwardPara.TabIndex = 76;
            this.hleOutwardPara.Visible = false;
            this.hleOutwardPara.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.hleOutwardPara_OpenLink);
            // 
            // lcProcess
            // 
            this.lcProcess.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcProcess.Location = new System.Drawing.Point(207, 76);
            this.lcProcess.Name = "lcProcess";
            this.lcProcess.Size = new System.Drawing.Size(48, 17);
            this.lcProcess.TabIndex = 75;
            this.lcProcess.Text = "选择流程";
            this.lcProcess.Visible = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Location = new System.Drawing.Point(589, 28);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(27, 17);
            this.labelControl2.TabIndex = 75;
            this.labelControl2.Text = "外发:";
            this.labelControl2.Visible = false;
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl13.Location = new System.Drawing.Point(41, 215);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(27, 17);
            this.labelControl13.TabIndex = 75;
            this.labelControl13.Text = "其他:";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl8.Location = new System.Drawing.Point(576, 194);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(27, 17);
            this.labelControl8.TabIndex = 75;
            this.labelControl8.Text = "备份:";
            this.labelControl8.Visible = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Location = new System.Drawing.Point(41, 76);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(27, 17);
            this.labelControl1.TabIndex = 75;
            this.labelControl1.Text = "权限:";
            // 
            // ceBackupOutward
            // 
            this.ceBackupOutward.EditValue = "0";
            this.ceBackupOutward.Location = new System.Drawing.Point(622, 80);
            this.ceBackupOutward.Name = "ceBackupOutward";
            this.ceBackupOutward.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ceBackupOutward.Properties.Appearance.Options.UseFont = true;
            this.ceBackupOutward.Properties.Caption = "备份外发文档";
            this.ceBackupOutward.Properties.ValueChecked = "1";
            this.ceBackupOutward.Properties.ValueUnchecked = "0";
            this.ceBackupOutward.Size = new System.Drawing.Size(104, 21);
            this.ceBackupOutward.TabIndex = 74;
            this.ceBackupOutward.Visible = false;
            // 
            // ceDirectOutward
            // 
            this.ceDirectOutward.EditValue = "0";
            this.ceDirectOutward.Location = new System.Drawing.Point(622, 53);
            this.ceDirectOutward.Name = "ceDirectOutward";
            this.ceDirectOutward.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ceDirectOutward.Properties.Appearance.Options.UseFont = true;
            this.ceDirectOutward.Properties.Caption = "允许直接外发文档";
            this.ceDirectOutward.Properties.ValueChecked = "1";
            this.ceDirectOutward.Properties.ValueUnchecked = "0";
            this.ceDirectOutward.Size = new System.Drawing.Size(127, 21);
            this.ceDirectOutward.TabIndex = 74;
            this.ceDirectOutward.Visible = false;
            // 
            // ceBackupSize
            // 
            this.ceBackupSize.EditValue = "0";
            this.ceBackupSize.Location = new System.Drawing.Point(573, 219);
            this.ceBackupSize.Name = "ceBackupSize";
            this.ceBackupSize.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ceBackupSize.Properties.Appearance.Options.UseFont = true;
            this.ceBackupSize.Properties.Caption = "超过";
            this.ceBackupSize.Properties.ValueChecked = "1";
            this.ceBackupSize.Properties.ValueUnchecked = "0";
            this.ceBackupSize.Size = new System.Drawing.Size(46, 21);
            this.ceBackupSize.TabIndex = 4;
            this.ceBackupSize.Visible = false;
            this.ceBackupSize.CheckedChanged += new System.EventHandler(this.ceBackupSize_CheckedChanged);
            // 
            // ceBackup
            // 
            this.ceBackup.EditValue = "0";
            this.ceBackup.Location = new System.Drawing.Point(609, 192);
            this.ceBackup.Name = "ceBackup";
            this.ceBackup.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ceBackup.Properties.Appearance.Options.UseFont = true;
            this.ceBackup.Properties.Caption = "备份文档";
            this.ceBackup.Properties.ValueChecked = "1";
            this.ceBackup.Properties.ValueUnchecked = "0";
            this.ceBackup.Size = new System.Drawing.Size(82, 21);
            this.ceBackup.TabIndex = 4;
            this.ceBackup.Visible = false;
            this.ceBackup.CheckedChanged += new System.EventHandler(this.ceBackup_CheckedChanged);
            // 
            // ceApplyOutward
            // 
            this.ceApplyOutward.EditValue = "0";
            this.ceApplyOutward.Location = new System.Drawing.Point(622, 26);
            this.ceApplyOutward.Name = "ceApplyOutward";
            this.ceApplyOutward.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ceApplyOutward.Properties.Appearance.Options.UseFont = true;
            this.ceApplyOutward.Properties.Caption = "允许申请外发文档";
            this.ceApplyOutward.Properties.ValueChecked = "1";
            this.ceApplyOutward.Properties.ValueUnchecked = "0";
            this.ceApplyOutward.Size = new System.Drawing.Size(127, 21);
            this.ceApplyOutward.TabIndex = 74;
            this.ceApplyOutward.Visible = false;
            // 
            // ceDirectDecrypt
            // 
            this.ceDirectDecrypt.EditValue = "0";
            this.ceDirectDecrypt.Location = new System.Drawing.Point(74, 101);
            this.ceDirectDecrypt.Name = "ceDirectDecrypt";
            this.ceDirectDecrypt.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ceDirectDecrypt.Properties.Appearance.Options.UseFont = true;
            this.ceDirectDecrypt.Properties.Caption = "允许直接解密文档";
            this.ceDirectDecrypt.Properties.ValueChecked = "1";
            this.ceDirectDecrypt.Properties.ValueUnchecked = "0";
            this.ceDirectDecrypt.Size = new System.Drawing.Size(127, 21);
            this.ceDirectDecrypt.TabIndex = 3;
            this.ceDirectDecrypt.CheckedChanged += new System.EventHandler(this.ceDirectDecrypt_CheckedChanged);
            this.ceDirectDecrypt.Click += new System.EventHandler(this.ceDirectDecrypt_Click);
            // 
            // ceApplyDecrypt
            // 
            this.ceApplyDecrypt.EditValue = "0";
            this.ceApplyDecrypt.Location = new System.Drawing.Point(74, 74);
            this.ceApplyDecrypt.Name = "ceApplyDecrypt";
            this.ceApplyDecrypt.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ceApplyDecrypt.Properties.Appearance.Options.UseFont = true;
            this.ceApplyDecrypt.Properties.Caption = "允许申请解密文档";
            this.ceApplyDecrypt.Properties.ValueChecked = "1";
            this.ceApplyDecrypt.Properties.ValueUnchecked = "0";
            this.ceApplyDecrypt.Size = new System.Drawing.Size(127, 21);
            this.ceApplyDecrypt.TabIndex = 2;
            this.ceApplyDecrypt.CheckedChanged += new System.EventHandler(this.ceApplyDecrypt_CheckedChanged);
            this.ceApplyDecrypt.Click += new System.EventHandler(this.ceApplyDecrypt_Click);
            // 
            // xtpPage
            // 
            this.xtpPage.Controls.Add(this.lcNet);
            this.xtpPage.Controls.Add(this.lcClipboard);
            this.xtpPage.Controls.Add(this.lcShot);
            this.xtpPage.Controls.Add(this.lcPrint);
            this.xtpPage.Controls.Add(this.rgNet);
            this.xtpPage.Controls.Add(this.rgClipBoard);
            this.xtpPage.Controls.Add(this.rgShot);
            this.xtpPage.Controls.Add(this.rgPrint);
            this.xtpPage.Controls.Add(this.labelControl7);
            this.xtpPage.Controls.Add(this.labelControl6);
            this.xtpPage.Controls.Add(this.labelControl5);
            this.xtpPage.Controls.Add(this.labelControl3);
            this.xtpPage.Controls.Add(this.ceRar);
            this.xtpPage.Controls.Add(this.ceDeleteBan);
            this.xtpPage.Name = "xtpPage";
            this.xtpPage.Size = new System.Drawing.Size(798, 419);
            this.xtpPage.Text = "安全选项";
            // 
            // lcNet
            // 
            this.lcNet.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcNet.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lcNet.Location = new System.Drawing.Point(98, 256);
            this.lcNet.Name = "lcNet";
            this.lcNet.Size = new System.Drawing.Size(165, 17);
            this.lcNet.TabIndex = 82;
            this.lcNet.Text = "* 允许所有授权软件访问网络。";
            // 
            // lcClipboard
            // 
            this.lcClipboard.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcClipboard.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lcClipboard.Location = new System.Drawing.Point(86, 180);
            this.lcClipboard.Name = "lcClipboard";
            this.lcClipboard.Size = new System.Drawing.Size(189, 17);
            this.lcClipboard.TabIndex = 82;
            this.lcClipboard.Text = "* 允许所有授权软件使用复制功能。";
            // 
            // lcShot
            // 
            this.lcShot.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcShot.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lcShot.Location = new System.Drawing.Point(74, 104);
            this.lcShot.Name = "lcShot";
            this.lcShot.Size = new System.Drawing.Size(189, 17);
            this.lcShot.TabIndex = 82;
            this.lcShot.Text = "* 允许所有授权软件使用截屏功能。";
            // 
            // lcPrint
            // 
            this.lcPrint.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcPrint.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lcPrint.Location = new System.Drawing.Point(74, 28);
            this.lcPrint.Name = "lcPrint";
            this.lcPrint.Size = new System.Drawing.Size(177, 17);
            this.lcPrint.TabIndex = 82;
            this.lcPrint.Text = "* 允许所有授权软件使用打印机。";
            // 
            // rgNet
            // 
            this.rgNet.EditValue = "1";
            this.rgNet.Location = new System.Drawing.Point(67, 279);
            this.rgNet.Name = "rgNet";
            this.rgNet.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgNet.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgNet.Properties.Appearance.Options.UseBackColor = true;
            this.rgNet.Properties.Appearance.Options.UseFont = true;
            this.rgNet.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgNet.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "允许"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("2", "禁止"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("0", "独立配置")});
            this.rgNet.Size = new System.Drawing.Size(208, 24);
            this.rgNet.TabIndex = 81;
            this.rgNet.SelectedIndexChanged += new System.EventHandler(this.rgNet_SelectedIndexChanged);
            // 
            // rgClipBoard
            // 
            this.rgClipBoard.EditValue = "1";
            this.rgClipBoard.Location = new System.Drawing.Point(67, 203);
            this.rgClipBoard.Name = "rgClipBoard";
            this.rgClipBoard.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgClipBoard.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgClipBoard.Properties.Appearance.Options.UseBackColor = true;
            this.rgClipBoard.Properties.Appearance.Options.UseFont = true;
            this.rgClipBoard.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgClipBoard.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "允许"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("2", "禁止"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("0", "独立配置")});
            this.rgClipBoard.Size = new System.Drawing.Size(208, 24);
            this.rgClipBoard.TabIndex = 81;
            this.rgClipBoard.SelectedIndexChanged += new System.EventHandler(this.rgClipBoard_SelectedIndexChanged);
            // 
            // rgShot
            // 
            this.rgShot.EditValue = "1";
            this.rgShot.Location = new System.Drawing.Point(67, 127);
            this.rgShot.Name = "rgShot";
            this.rgShot.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgShot.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgShot.Properties.Appearance.Options.UseBackColor = true;
            this.rgShot.Properties.Appearance.Options.UseFont = true;
            this.rgShot.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgShot.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "允许"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("2", "禁止"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("0", "独立配置")});
            this.rgShot.Size = new System.Drawing.Size(208, 24);
            this.rgShot.TabIndex = 81;
            this.rgShot.SelectedIndexChanged += new System.EventHandler(this.rgShot_SelectedIndexChanged);
            // 
            // rgPrint
            // 
            this.rgPrint.EditValue = "1";
            this.rgPrint.Location = new System.Drawing.Point(67, 51);
            this.rgPrint.Name = "rgPrint";
            this.rgPrint.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgPrint.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgPrint.Properties.Appearance.Options.UseBackColor = true;
            this.rgPrint.Properties.Appearance.Options.UseFont = true;
            this.rgPrint.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgPrint.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "允许"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("2", "禁止"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("0", "独立配置")});
            this.rgPrint.Size = new System.Drawing.Size(208, 24);
            this.rgPrint.TabIndex = 81;
            this.rgPrint.SelectedIndexChanged += new System.EventHandler(this.rgPrint_SelectedIndexChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl7.Location = new System.Drawing.Point(41, 256);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(51, 17);
            this.labelControl7.TabIndex = 79;
            this.labelControl7.Text = "网络访问:";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl6.Location = new System.Drawing.Point(41, 180);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(39, 17);
            this.labelControl6.TabIndex = 79;
            this.labelControl6.Text = "剪切板:";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Location = new System.Drawing.Point(41, 104);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(27, 17);
            this.labelControl5.TabIndex = 79;
            this.labelControl5.Text = "截屏:";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Location = new System.Drawing.Point(41, 28);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(27, 17);
            this.labelControl3.TabIndex = 79;
            this.labelControl3.Text = "打印:";
            // 
            // ceRar
            // 
            this.ceRar.EditValue = "0";
            this.ceRar.Location = new System.Drawing.Point(648, 53);
            this.ceRar.Name = "ceRar";
            this.ceRar.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ceRar.Properties.Appearance.Options.UseFont = true;
            this.ceRar.Properties.Caption = "允许创建压缩文件";
            this.ceRar.Properties.ValueChecked = "1";
            this.ceRar.Properties.ValueUnchecked = "0";
            this.ceRar.Size = new System.Drawing.Size(129, 21);
            this.ceRar.TabIndex = 75;
            this.ceRar.Visible = false;
            // 
            // ceDeleteBan
            // 
            this.ceDeleteBan.EditValue = "0";
            this.ceDeleteBan.Location = new System.Drawing.Point(650, 26);
            this.ceDeleteBan.Name = "ceDeleteBan";
            this.ceDeleteBan.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ceDeleteBan.Properties.Appearance.Options.UseFont = true;
            this.ceDeleteBan.Properties.Caption = "禁止删除加密文件";
            this.ceDeleteBan.Properties.ValueChecked = "1";
            this.ceDeleteBan.Properties.ValueUnchecked = "0";
            this.ceDeleteBan.Size = new System.Drawing.Size(127, 21);
            this.ceDeleteBan.TabIndex = 75;
            this.ceDeleteBan.Visible = false;
            // 
            // xtpSoftrule
            // 
            this.xtpSoftrule.Controls.Add(this.tlType);
            this.xtpSoftrule.Name = "xtpSoftrule";
            this.xtpSoftrule.Size = new System.Drawing.Size(798, 419);
            this.xtpSoftrule.Text = "授权软件";
            // 
            // tlType
            // 
            this.tlType.Appearance.Caption.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlType.Appearance.Caption.Options.UseFont = true;
            this.tlType.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tlType.Appearance.HeaderPanel.Options.UseFont = true;
            this.tlType.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlType.Appearance.Row.Options.UseFont = true;
            this.tlType.Appearance.SelectedRow.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlType.Appearance.SelectedRow.Options.UseFont = true;
            this.tlType.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tlType.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.tlcName,
            this.tlcMode,
            this.tlcPrint,
            this.tlcShot,
            this.tlcClipBoard,
            this.tlcNet});
            this.tlType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlType.KeyFieldName = "ItemId";
            this.tlType.Location = new System.Drawing.Point(0, 0);
            this.tlType.Name = "tlType";
            this.tlType.OptionsBehavior.AllowRecursiveNodeChecking = true;
            this.tlType.OptionsView.ShowCheckBoxes = true;
            this.tlType.OptionsView.ShowHorzLines = false;
            this.tlType.OptionsView.ShowVertLines = false;
            this.tlType.ParentFieldName = "ParentId";
            this.tlType.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riicbMode,
            this.riicbSelect});
            this.tlType.SelectImageList = this.icIcon;
            this.tlType.Size = new System.Drawing.Size(798, 419);
            this.tlType.TabIndex = 1;
            this.tlType.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.tlType_AfterCheckNode);
            this.tlType.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.tlType_ShowingEditor);
            // 
            // tlcName
            // 
            this.tlcName.Caption = "名称";
            this.tlcName.FieldName = "Name";
            this.tlcName.MinWidth = 49;
            this.tlcName.Name = "tlcName";
            this.tlcName.OptionsColumn.AllowEdit = false;
            this.tlcName.OptionsColumn.AllowMove = false;
            this.tlcName.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.tlcName.Visible = true;
            this.tlcName.VisibleIndex = 0;
            this.tlcName.Width = 194;
            // 
            // tlcMode
            // 
            this.tlcMode.Caption = "工作模式";
            this.tlcMode.ColumnEdit = this.riicbMode;
            this.tlcMode.FieldName = "Mode";
            this.tlcMode.Name = "tlcMode";
            this.tlcMode.OptionsColumn.AllowMove = false;
            this.tlcMode.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.tlcMode.OptionsColumn.AllowSort = false;
            this.tlcMode.OptionsColumn.FixedWidth = true;
            this.tlcMode.Width = 100;
            // 
            // riicbMode
            // 
            this.riicbMode.AllowFocused = false;
            this.riicbMode.AutoHeight = false;
            this.riicbMode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riicbMode.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("自动加解密", "1", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("只解密不加密", "2", -1)});
            this.riicbMode.Name = "riicbMode";
            // 
            // tlcPrint
            // 
            this.tlcPrint.Caption = "打印";
            this.tlcPrint.ColumnEdit = this.riicbSelect;
            this.tlcPrint.FieldName = "Print";
            this.tlcPrint.Name = "tlcPrint";
            this.tlcPrint.OptionsColumn.AllowMove = false;
            this.tlcPrint.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.tlcPrint.OptionsColumn.AllowSort = false;
            this.tlcPrint.OptionsColumn.FixedWidth = true;
            this.tlcPrint.Visible = true;
            this.tlcPrint.VisibleIndex = 1;
            this.tlcPrint.Width = 70;
            // 
            // riicbSelect
            // 
            this.riicbSelect.AllowFocused = false;
            this.riicbSelect.AutoHeight = false;
            this.riicbSelect.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riicbSelect.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("允许", "1", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("禁止", "2", -1)});
            this.riicbSelect.Name = "riicbSelect";
            // 
            // tlcShot
            // 
            this.tlcShot.Caption = "截屏";
            this.tlcShot.ColumnEdit = this.riicbSelect;
            this.tlcShot.FieldName = "Shot";
            this.tlcShot.Name = "tlcShot";
            this.tlcShot.OptionsColumn.AllowMove = false;
            this.tlcShot.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.tlcShot.OptionsColumn.AllowSort = false;
            this.tlcShot.OptionsColumn.FixedWidth = true;
            this.tlcShot.Visible = true;
            this.tlcShot.VisibleIndex = 2;
            this.tlcShot.Width = 70;
            // 
            // tlcClipBoard
            // 
            this.tlcClipBoard.Caption = "剪切板";
            this.tlcClipBoard.ColumnEdit = this.riicbSelect;
            this.tlcClipBoard.FieldName = "ClipBoard";
            this.tlcClipBoard.Name = "tlcClipBoard";
            this.tlcClipBoard.OptionsColumn.AllowMove = false;
            this.tlcClipBoard.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.tlcClipBoard.OptionsColumn.AllowSort = false;
            this.tlcClipBoard.OptionsColumn.FixedWidth = true;
            this.tlcClipBoard.Visible = true;
            this.tlcClipBoard.VisibleIndex = 3;
            this.tlcClipBoard.Width = 70;
            // 
            // tlcNet
            // 
            this.tlcNet.Caption = "网络访问";
            this.tlcNet.ColumnEdit = this.riicbSelect;
            this.tlcNet.FieldName = "Net";
            this.tlcNet.Name = "tlcNet";
            this.tlcNet.OptionsColumn.AllowMove = false;
            this.tlcNet.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.tlcNet.OptionsColumn.AllowSort = false;
            this.tlcNet.OptionsColumn.FixedWidth = true;
            this.tlcNet.Visible = true;
            this.tlcNet.VisibleIndex = 4;
            this.tlcNet.Width = 70;
            // 
            // icIcon
            // 
            this.icIcon.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("icIcon.ImageStream")));
            this.icIcon.InsertGalleryImage("operatingsystem_16x16.png", "office2013/programming/operatingsystem_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/programming/operatingsystem_16x16.png"), 0);
            this.icIcon.Images.SetKeyName(0, "operatingsystem_16x16.png");
            this.icIcon.InsertGalleryImage("tag_16x16.png", "office2013/programming/tag_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/programming/tag_16x16.png"), 1);
            this.icIcon.Images.SetKeyName(1, "tag_16x16.png");
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.xtcMain);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(5);
            this.panelControl1.Size = new System.Drawing.Size(814, 461);
            this.panelControl1.TabIndex = 76;
            // 
            // DLPPolicyForm
            // 
            this.AcceptButton = this.sbOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.sbCancel;
            this.ClientSize = new System.Drawing.Size(814, 511);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.pcUser);
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Shadow;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DLPPolicyForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "加密授权策略";
            this.Load += new System.EventHandler(this.DLPPolicyForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pcUser)).EndInit();
            this.pcUser.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcUsers)).EndInit();
            this.pcUsers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.img.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userLink.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtcMain)).EndInit();
            this.xtcMain.ResumeLayout(false);
            this.xtpNormal.ResumeLayout(false);
            this.xtpNormal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceAgent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seBackupSpan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seBackupSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceFromNetwork.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceCloseApp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceNetwork.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hleOutwardPara.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceBackupOutward.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceDirectOutward.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceBackupSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceBackup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceApplyOutward.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceDirectDecrypt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceApplyDecrypt.Properties)).EndInit();
            this.xtpPage.ResumeLayout(false);
            this.xtpPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgNet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgClipBoard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgShot.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceRar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceDeleteBan.Properties)).EndInit();
            this.xtpSoftrule.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tlType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riicbMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riicbSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion

    }
}
