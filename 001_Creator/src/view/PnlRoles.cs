/*
 * Lists the open study's roles and lets the user add a role or delete the selected one. The
 * handlers only call study.roles; the list is rebuilt in IRolesListChanged, and IRoleChanged
 * redraws a single row. The delete button is enabled only while a role is selected and is disabled
 * again after every refill.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Lib.study;
using Lib.study.roles;

namespace Creator.view {
    public partial class PnlRoles : DockContentBase {
        public PnlRoles() {
            InitializeComponent();

            listControls = new List<object> {
                olvRoles, sbtnAdd
            };
            listControls2 = new List<object> {
                sbtnDel
            };
            Init();
        }

        private void FillRoles() {
            olvRoles.SetObjects(study.roles.list);
            ListControl2En(false);
        }

        public override void IStudyOpened(Study study) {
            ListControlEn(true);
            FillRoles();
        }

        public override void IStudyClosed() {
            olvRoles.ClearObjects();
            ListControlEn(false);
            ListControl2En(false);
        }

        public override void IRolesListChanged() {
            FillRoles();
        }

        public override void IRoleChanged(Role role) {
            // Redrawing one row keeps the current selection, unlike a full SetObjects refill.
            olvRoles.RefreshObject(role);
        }

        //добавить роль
        private void sbtnAdd_Click(object sender, EventArgs e) {
            // The new role appears through IRolesListChanged, not through this handler.
            study.roles.CreateRole();
        }

        //удалить роль; фразы с этой ролью останутся без роли
        private void sbtnDel_Click(object sender, EventArgs e) {
            var role = (Role) olvRoles.SelectedObject;
            if (role == null) return;
            // Confirmation is asked only when some phrase uses the role; Cancel leaves the role in
            // place.
            if (study.recs.CheckContainRole(role) && MessageBox.Show("Роль " + role.name + " есть во фразах. Удалить?", "", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
            study.roles.RemoveRole(role);
        }

        private void olvRoles_SelectionChanged(object sender, EventArgs e) {
            ListControl2En(olvRoles.SelectedObject != null);
        }
    }
}
