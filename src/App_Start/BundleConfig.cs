/*
 * Registers one script bundle, ~/bundles/default, which serves only ~/Scripts/Default.js.
 */
using System.Web.Optimization;

namespace RowEditingTemplate
{
    public class BundleConfig
    {
        public static void RegisterBundles(BundleCollection bundles)
        {
            bundles.Add(new ScriptBundle("~/bundles/default").Include("~/Scripts/Default.js"));
        }
    }
}
