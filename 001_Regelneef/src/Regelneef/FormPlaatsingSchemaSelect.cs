/*
 * Dialog that lets the user either apply a placement schema from a lookup list with a start date,
 * or choose removal, and reports the choice through Model. The caller fills Model.PlaatsingCount
 * and Model.StartDate before showing it; on load the schema list is fetched asynchronously from
 * the repository and bound to the lookup. OK validates both fields, then writes Action, StartDate
 * and the matching schema back to Model and sets SelectionIsMade. Remove sets only Action and
 * SelectionIsMade, and Cancel closes without setting either.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SoltaZa;
using DallanoShared = RegelneefShared;

namespace Regelneef;

public partial class FormPlaatsingSchemaSelect : FormAppBase2
{
    #region Members
    private DallanoShared.IUzkPlaatsingRepo repo;
    private List<DallanoShared.PlaatsingSchemaModel> schemaList;
    #endregion

    #region Controls
    private WelveVio.OurButton psbCancel;
    private WelveVio.OurButton psbOk;
    #endregion

    #region Properties
    /// <summary>
    /// The caller reads this back after the form closes; Action stays Apply unless Remove is
    /// clicked.
    /// </summary>
    public PlaatsingSchemaSelectModel Model { get; set; } = new PlaatsingSchemaSelectModel();
    #endregion

    #region CTors
    public FormPlaatsingSchemaSelect()
    {
        this.InitializeComponent();
        repo = SoltaZa.AppRoot.Get<DallanoShared.IUzkPlaatsingRepo>();

        // Replaces the designer's dd-MM-yyyy mask and format with one that also shows the weekday
        // name; the fixed size makes room for the longer text.
        sleStartDate.Properties.Mask.EditMask = "dddd dd-MM-yyyy";
        sleStartDate.Properties.DisplayFormat.FormatString = "dddd dd-MM-yyyy";
        sleStartDate.Size = new System.Drawing.Size(160, 21);
    }

    #endregion

    #region Events
    private async void FormPlaatsingSchemaSelect_Load(object sender, EventArgs e)
    {
        lblAantal.Text = Model.PlaatsingCount.ToString();

        // schemaList stays null until this await completes, and psbOk_Click searches it.
        schemaList = await repo.GetPlaatsingSchemaList();
        cmbPs_id.Properties.DataSource = schemaList;
        cmbPs_id.Properties.ValueMember = nameof(DallanoShared.PlaatsingSchemaModel.ps_id);
        cmbPs_id.Properties.DisplayMember = nameof(DallanoShared.PlaatsingSchemaModel.naamEnInfo);
        cmbPs_id.AddLookUpColumnInfo(true);

        sleStartDate.DateTime = Model.StartDate;
    }

    private void psbOk_Click(object sender, EventArgs e)
    {
        if (DoValidate())
        {
            Model.Action = PlaatsingSchemaSelectActionEnum.Apply;
            Model.StartDate = sleStartDate.DateTime;
            // EditValue holds the selected ps_id because ValueMember is ps_id; when no entry
            // matches, Schema is set to null.
            Model.Schema = schemaList.FirstOrDefault(m => m.ps_id.Equals(cmbPs_id.EditValue));
            SelectionIsMade = true;
            this.Close();
        }
    }

    private bool DoValidate()
    {
        var rc = true;
        // Checks the displayed text rather than the values; the second check is skipped once the
        // date is empty.
        if (sleStartDate.Text.IsNullOrWhiteSpace()) rc = false;
        if (rc && cmbPs_id.Text.IsNullOrWhiteSpace()) rc = false;

        return rc;
    }

    private void psbCancel_Click(object sender, EventArgs e)
    {
        this.Close();
    }
    #endregion

    private void psbRemove_Click(object sender, EventArgs e)
    {
        // StartDate and Schema in Model are left as the caller set them.
        Model.Action = PlaatsingSchemaSelectActionEnum.Remove;
        SelectionIsMade = true;
        this.Close();
        return;
    }
}

#region Models
public class PlaatsingSchemaSelectModel
{
    public DateTime StartDate { get; set; }

    public DallanoShared.PlaatsingSchemaModel Schema { get; set; }

    public int PlaatsingCount { get; set; }

    public PlaatsingSchemaSelectActionEnum Action { get; set; } = PlaatsingSchemaSelectActionEnum.Apply;

}

public enum PlaatsingSchemaSelectActionEnum
{
    Apply,
    Remove
}
#endregion
