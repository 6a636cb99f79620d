/*
 * Lists all CDs from an ObjectContext held in a field, and shows the selected CD's tracks in the
 * grid.
 */
using System;
using System.Windows.Forms;
using System.Data.Entity.Core.Objects;

namespace Datenzugriff_EntityFramework
{
    public partial class Form1 : Form
    {
        private MediaBaseEntities mediaBaseContext;

        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            mediaBaseContext = new MediaBaseEntities();

            // Include fetches each CD's tracks in the same query, so selection changes need no
            // further load.
            cboCD.DataSource = mediaBaseContext.CD.Include("CD_Track");
            cboCD.DisplayMember = "Titel";
        }

        private void cboCD_SelectedIndexChanged(object sender, EventArgs e)
        {
            CD cd = (CD)cboCD.SelectedItem;

            grdCDTrack.DataSource = cd.CD_Track;
        }
    }
}
