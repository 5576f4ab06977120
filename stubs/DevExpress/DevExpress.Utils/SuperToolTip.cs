// Stand-in for DevExpress.Utils.SuperToolTip: a tool tip of a title, contents and footer; its text joins the three.
using System.Linq;

namespace DevExpress.Utils
{
    public class SuperToolTip
    {
        private SuperToolTipSetupArgs _args = new SuperToolTipSetupArgs();

        public DefaultBoolean AllowHtmlText { get; set; }
        public bool FixedTooltipWidth { get; set; } = true;
        public int MaxWidth { get; set; }

        public void Setup(SuperToolTipSetupArgs args)
        {
            _args = args;
        }

        public override string ToString()
        {
            return string.Join("\n", new[] { _args.Title.Text, _args.Contents.Text, _args.Footer.Text }.Where(t => !string.IsNullOrEmpty(t)));
        }
    }
}
