 
 /*
  * Describes one asset as a flat row: its identifying strings, classification and hierarchy text,
  * location, and numeric value, measure and cost figures.
  */
 namespace MITEZA.AWS.Common.Contract
 {
     public class AssetListContract
     {
         public string UniqueAssetId { get; set; }
         public string AssetName { get; set; }
         public string AssetId { get; set; }
         public double AssetValue { get; set; }
         public string AssetClass { get; set; }
         public string AssetSubClass { get; set; }
         public string AssetType { get; set; }
         public string AssetSubType { get; set; }
         public string Hierarchy { get; set; }
         public string AssetCriticality { get; set; }
         public int CoF { get; set; }
         public string Location { get; set; }
         public double LocationValue { get; set; }
         public double NetworkMeasure { get; set; }
         public double TotalCost { get; set; }
         /// <summary>
         /// A whole-number count, unlike the double-valued cost and measure fields above it.
         /// </summary>
         public int AppliedTreatments { get; set; }
     }
 }
