/*
 * Provides an extension method that maps MCDM tree node kinds to root types: Root becomes
 * MCDM_Group and Report becomes MCDM.
 */
using Lorleno.Client.MyPredictor.Component.Sections.Root;

namespace Lorleno.Client.MyPredictor.Views.McdmView.McdmTreeList
{
    public static class RootTypeConvertor
    {
        #region Public static methods

        public static RootType GetRootType(this NodeType type)
        {
            switch (type)
            {
                case NodeType.Root: return RootType.MCDM_Group;
                case NodeType.Report: return RootType.MCDM;
            }
            // Any other NodeType value throws CNoMatchException.
            throw new Lorleno.Common.CException.CNoMatchException("type");
        }

        #endregion
    }
}
