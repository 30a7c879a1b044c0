// Stand-in for Infragistics' WebDataGrid, which no registry here serves: only the members that the page
// uses. It renders the rows of its data source as a table and the row-editing template hidden beside it;
// WebDataGrid.js is its client side.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

[assembly: WebResource("WebDataGrid.js", "text/javascript")]

namespace Infragistics.Web.UI.GridControls
{
    [ParseChildren(true), PersistChildren(false)]
    public class WebDataGrid : WebControl
    {
        private readonly List<string> columns = new List<string>();
        private readonly List<string[]> rows = new List<string[]>();

        public object DataSource { get; set; }

        public GridBehaviors Behaviors { get; } = new GridBehaviors();

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            RowEditTemplate template = Behaviors.EditingCore.Behaviors.RowEditTemplate;
            template.Template.InstantiateIn(template.TemplateContainer);
            Controls.Add(template.TemplateContainer);
        }

        /// <summary>
        /// This stub never calls base.DataBind, so no DataBinding event fires and no binding
        /// expressions in the row-editing template are evaluated, unlike the real grid, which as an
        /// ASP.NET data-bound control raises DataBinding when it binds.
        /// </summary>
        public override void DataBind()
        {
            IEnumerable data = DataSource is IListSource ? ((IListSource)DataSource).GetList() : (IEnumerable)DataSource;
            PropertyDescriptorCollection properties = data is ITypedList ? ((ITypedList)data).GetItemProperties(null) : null;
            columns.Clear();
            rows.Clear();
            foreach (object item in data)
            {
                if (properties == null) properties = TypeDescriptor.GetProperties(item);
                string[] row = new string[properties.Count];
                for (int i = 0; i < row.Length; i++) row[i] = Convert.ToString(properties[i].GetValue(item));
                rows.Add(row);
            }
            if (properties != null) foreach (PropertyDescriptor property in properties) columns.Add(property.Name);
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            RowEditingClientEvents events = Behaviors.EditingCore.Behaviors.RowEditTemplate.RowEditingClientEvents;
            Page.ClientScript.RegisterClientScriptResource(typeof(WebDataGrid), "WebDataGrid.js");
            Page.ClientScript.RegisterStartupScript(typeof(WebDataGrid), ClientID, string.Format("new WebDataGrid('{0}', '{1}', '{2}', '{3}');",
                ClientID, events.TemplateOpened, events.TemplateClosing, events.TemplateClosed), true);
        }

        protected override void Render(HtmlTextWriter writer)
        {
            writer.Write("<div id=\"{0}\"><table><thead><tr>", ClientID);
            foreach (string column in columns) writer.Write("<th>{0}</th>", HttpUtility.HtmlEncode(column));
            writer.Write("</tr></thead><tbody>");
            foreach (string[] row in rows)
            {
                writer.Write("<tr>");
                foreach (string value in row) writer.Write("<td>{0}</td>", HttpUtility.HtmlEncode(value));
                writer.Write("</tr>");
            }
            writer.Write("</tbody></table><div style=\"display:none\">");
            RenderChildren(writer);
            writer.Write("</div></div>");
        }
    }

    public class GridBehaviors
    {
        public EditingCore EditingCore { get; } = new EditingCore();
    }

    public class EditingCore
    {
        public EditingBehaviors Behaviors { get; } = new EditingBehaviors();
    }

    public class EditingBehaviors
    {
        public RowEditTemplate RowEditTemplate { get; } = new RowEditTemplate();
    }

    public class RowEditTemplate
    {
        public ITemplate Template { get; set; }

        public RowEditingClientEvents RowEditingClientEvents { get; } = new RowEditingClientEvents();

        public Control TemplateContainer { get; } = new Control();
    }

    public class RowEditingClientEvents
    {
        public string TemplateOpened { get; set; }
        public string TemplateClosing { get; set; }
        public string TemplateClosed { get; set; }
    }
}
