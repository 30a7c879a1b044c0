/*
 * Builds a one-row escrow table in memory, binds it to the wdgEscrow grid, and then points the
 * grid's row edit template and buttons at client-side script. Page_Load binds the data first and
 * then calls AddPageScript. AddPageScript sets client event handler names as strings. It also
 * makes the add button and the template's cancel button run script instead of posting back.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.GridControls;
using System.Data;

namespace RowEditingTemplate
{
    public partial class _Default : System.Web.UI.Page
    {
        public _Default()
        {
            // Page_Load is attached to Load by hand here, so it runs through this subscription.
            this.Load += new EventHandler(Page_Load);
        }

        /// <summary>
        /// Nothing checks IsPostBack, so the table is rebuilt and rebound on every request,
        /// postbacks included.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            #region Bind Escrow grid

            // Create data table
            System.Data.DataTable escrowData;

            DataRow dr;



            escrowData = new DataTable();
            escrowData.Columns.Add(new DataColumn("Remove", typeof(System.Boolean)));
            escrowData.Columns.Add(new DataColumn("PaymentNbr", typeof(System.String)));
            escrowData.Columns.Add(new DataColumn("EscrowAmount", typeof(System.Decimal)));
            escrowData.Columns.Add(new DataColumn("PeriodicExpenseAmount", typeof(System.Decimal)));
            escrowData.Columns.Add(new DataColumn("NextPaymentDueDate", typeof(System.DateTime)));
            escrowData.Columns.Add(new DataColumn("Account", typeof(System.String)));
            escrowData.Columns.Add(new DataColumn("Misc1", typeof(System.String)));
            escrowData.Columns.Add(new DataColumn("Misc2", typeof(System.String)));
            escrowData.Columns.Add(new DataColumn("LoanAppEscrowRecID", typeof(System.Decimal)));



            
            // With this key, adding a second row whose LoanAppEscrowRecID is also 1 throws a
            // ConstraintException.
            escrowData.PrimaryKey = new DataColumn[] { escrowData.Columns["LoanAppEscrowRecID"] };

            // Add a new row to table
            dr = escrowData.NewRow();
            dr["Remove"] = false;
            // PaymentNbr is a string column, so the integer 1 is stored as "1".
            dr["PaymentNbr"] = 1;
            dr["EscrowAmount"] = 900;
            dr["PeriodicExpenseAmount"] = 100;
            dr["NextPaymentDueDate"] = "12/1/2013";
            dr["Account"] = "My House";
            dr["Misc1"] = "misc1";
            dr["Misc2"] = "misc2";
            dr["LoanAppEscrowRecID"] = 1;
            
            // The table is empty here, and position 1 is beyond the row count, so the row is
            // appended as row 0.
            escrowData.Rows.InsertAt(dr, 1);

            // Add the table to grid as new source
            wdgEscrow.DataSource = escrowData;
            wdgEscrow.DataBind();
            #endregion


            AddPageScript();
        }
        private void AddPageScript()
        {
            // create event handler names

            wdgEscrow.Behaviors.EditingCore.Behaviors.RowEditTemplate.RowEditingClientEvents.TemplateClosing = "wdgEscrow_TemplateClosing";
            // These strings are the names of script functions the grid calls when the template
            // closes.
            wdgEscrow.Behaviors.EditingCore.Behaviors.RowEditTemplate.RowEditingClientEvents.TemplateClosed = "wdgEscrow_TemplateClosed";


            // Client handler for when the template opens
            wdgEscrow.Behaviors.EditingCore.Behaviors.RowEditTemplate.RowEditingClientEvents.TemplateOpened = "wdgEscrow_TemplateOpened";

            // Convert add button click event to client event and call the client handler

            btnAdd.OnClientClick = "addRow(); return false;";

            // Convert cancel buttons in template to call the grid client cancel handler
            Button cancel = (Button)wdgEscrow.Behaviors.EditingCore.Behaviors.RowEditTemplate.TemplateContainer.FindControl("buttonCancel");
            // FindControl returns null when the template holds no buttonCancel, and then no
            // handler is set; returning false stops the postback.
            if (cancel != null) cancel.OnClientClick = "cancelRow(); return false;";
        }



    }
}
