namespace PSTSplitter
{
    // The product's title, version and web addresses, as software_activation reads them from the product XML.
    public class Product
    {
        public string pd_title;
        public string pd_version;
        public string pd_buyurl;
        public string pd_sales;
        public string pd_support;
        public string pd_helpurl;
        public string pd_support_url;
        public string pd_about_url;
        public string pd_contact_url;
        public string pd_demo_url;
    }

    public class Lisense
    {
    }

    internal static class ProductDefaults
    {
        /// <summary>
        /// Read from the string table once, on first use of ProductDefaults; the splash uses it for
        /// both its name label and its caption.
        /// </summary>
        public static readonly string Title = StringResources.StringTable.GetString(6966);
    }

    public delegate void ProgressDelegate(string subject, string status, int messageCount);

    public delegate void SetControlTextDelegate(string text);
}
