using System.Data;

namespace GardeLin.APIForWebStation.Paipai
{
    /// <summary>
    /// Represent the response of QueryBusinessCategory.
    /// </summary>
    public sealed class BusinessCategoryResponse : XmlResponse
    {
        /// <summary>
        /// Initialize an instance.
        /// </summary>
        public BusinessCategoryResponse(ApiClient client)
            : base(client.GetResponseStream())
        {

        }

        /// <summary>
        /// Get Paipai built-in category returned by QueryBusinessCategory.
        /// </summary>
        public CategoryInfo[] GetCategories()
        {
            DataTable table = this.DataSource.Tables["navigation"];
            CategoryInfo[] result = new CategoryInfo[table.Rows.Count];
            CategoryInfo category = null;
            int sortNumber = 0;

            foreach (DataRow row in table.Rows)
            {
                category = new CategoryInfo();
                category.CategoryID = this.GetValue(row["navigationId"]);
                category.Name = this.GetValue(row["navigationName"]);
                // Every returned category is live, so the status is Normal.
                category.Status = CategoryStatus.Normal;
                // HasChildren is inferred from a non-"1" isClass.
                category.HasChildren = this.GetValue(row["isClass"]) != "1";
                // The row position serves as the sort number, keeping the server's order.
                category.SortNumber = sortNumber;
                result[sortNumber] = category;
                sortNumber++;
            }
            return result;
        }
    }
}
