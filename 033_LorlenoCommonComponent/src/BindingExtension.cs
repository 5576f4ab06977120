/*
 * Extension methods that load, clear and refresh data on a WinForms BindingSource. The LoadData
 * overloads call LoadDataWithoutRefresh and then RefreshUI. ClearData and null data both clear
 * through the same private helper. Call the WithoutRefresh forms when more changes should come
 * before a single refresh.
 */
using System.Windows.Forms;

namespace Lorleno.Common.Component
{
    public static class BindingExtension
    {
        public static void LoadData(this BindingSource source, object data)
        {
            LoadData(source, data, null);
        }

        public static void LoadData(this BindingSource source, object data, string dataMember)
        {
            LoadDataWithoutRefresh(source, data, dataMember);
            RefreshUI(source);
        }

        public static void LoadDataWithoutRefresh(this BindingSource source, object data)
        {
            LoadDataWithoutRefresh(source, data, null);
        }

        public static void LoadDataWithoutRefresh(this BindingSource source, object data, string dataMember)
        {
            // Null data empties the source instead of being assigned. A null dataMember leaves the
            // current DataMember as it is, and MoveFirst then puts the position on the first item.
            if (data == null)
            {
                safeClearDataSourceContent(source);
            }
            else
            {
                source.DataSource = data;
            }

            if (dataMember != null)
                source.DataMember = dataMember;

            source.MoveFirst();
        }

        public static void RefreshUI(this BindingSource source)
        {
            // Passing false tells bound controls that only values changed. ReBuildUI passes true
            // so that they also re-read the schema.
            source.ResetBindings(false);
        }

        public static void ReBuildUI(this BindingSource source)
        {
            source.ResetBindings(true);
        }

        public static void ClearData(this BindingSource source)
        {
            safeClearDataSourceContent(source);
            RefreshUI(source);
        }

        private static void safeClearDataSourceContent(BindingSource source)
        {
            // DataSource is set to null before Clear so that Clear empties the source's own list
            // and not the collection loaded earlier.
            source.DataSource = null;
            source.Clear();
        }
    }
}
