// Stand-in for FreeTextBoxControls.FreeTextBox, the rich-text editor control that no package
// registry serves. It holds only the members this site calls: a multi-line text field that
// posts its text back and that a RequiredFieldValidator can check. No toolbar is drawn.
using System;
using System.Collections.Specialized;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace FreeTextBoxControls
{
    public enum AutoConfigure { Default, Simple }

    [ValidationProperty("Text")]
    public class FreeTextBox : WebControl, IPostBackDataHandler
    {
        public FreeTextBox() : base(HtmlTextWriterTag.Textarea) { }

        public string Text
        {
            get { return (string)ViewState["Text"] ?? ""; }
            set { ViewState["Text"] = value; }
        }

        public AutoConfigure AutoConfigure { get; set; }
        public string ButtonPath { get; set; }
        public string ToolbarType { get; set; }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
            writer.AddAttribute(HtmlTextWriterAttribute.Rows, "10");
            base.AddAttributesToRender(writer);
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            writer.WriteEncodedText(Text);
        }

        public bool LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            string posted = postCollection[postDataKey];
            if (posted == null || posted == Text) return false;
            Text = posted;
            return true;
        }

        public void RaisePostDataChangedEvent() { }
    }
}
