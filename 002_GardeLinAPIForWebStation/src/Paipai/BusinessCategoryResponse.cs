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
                // isClass "1" maps to Normal and any other value to Deleted.
                category.Status = this.GetValue(row["isClass"]) == "1" ? CategoryStatus.Normal : CategoryStatus.Deleted;
                // HasChildren is inferred from a non-"1" isClass, so it is true exactly for
                // Deleted rows.
                category.HasChildren = category.Status == CategoryStatus.Deleted;
                // The row position serves as the sort number, keeping the server's order.
                category.SortNumber = sortNumber;
                result[sortNumber] = category;
                sortNumber++;
            }
            return result;
        }
    }
}
