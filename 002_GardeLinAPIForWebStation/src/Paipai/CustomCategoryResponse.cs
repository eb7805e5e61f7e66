/*
 * Turns the shop's own category list from an XML response into CategoryInfo entries, keeping the
 * parent ID and sequence the response carries.
 */
using System;
using System.Data;

namespace GardeLin.APIForWebStation.Paipai
{
    /// <summary>
    /// Represent the response of QueryCustomCategory.
    /// </summary>
    public sealed class CustomCategoryResponse : XmlResponse
    {
        /// <summary>
        /// Initialize an instance.
        /// </summary>
        public CustomCategoryResponse(ApiClient client)
            : base(client.GetResponseStream())
        {

        }

        /// <summary>
        /// Get shop custom category returned by QueryCustomCategory.
        /// </summary>
        public CategoryInfo[] GetCategories()
        {
            DataTable shopCategory = this.DataSource.Tables["shopCategory"];
            // A response with no shopCategory table yields an empty array rather than null.
            if (shopCategory == null)
            {
                return new CategoryInfo[0];
            }
            CategoryInfo[] result = new CategoryInfo[shopCategory.Rows.Count];
            CategoryInfo category = null;
            int sortNumber = 0;

            foreach (DataRow row in shopCategory.Rows)
            {
                category = new CategoryInfo();
                category.CategoryID = this.GetValue(row["categoryId"]);
                category.ParentID = this.GetValue(row["parentId"]);
                category.Name = this.GetValue(row["desc"]);
                category.Status = CategoryStatus.Normal;
                // HasChildren is true only when hasLeaf equals True ignoring case, so both true
                // and TRUE count.
                category.HasChildren = string.Compare(this.GetValue(row["hasLeaf"]), bool.TrueString, true) == 0;
                // Unlike the built-in list, the sort weight comes from the sequence field and not
                // from the row position; the local counter only indexes the array.
                category.SortNumber = Convert.ToInt32(this.GetValue(row["sequence"]));
                result[sortNumber] = category;
                sortNumber++;
            }
            return result;
        }
    }
}
