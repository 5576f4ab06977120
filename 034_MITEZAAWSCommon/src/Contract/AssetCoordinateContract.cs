 /*
  * Holds an optional X/Y coordinate pair for the item named by uid.
  */
 using System;

 
 namespace MITEZA.AWS.Common.Contract
 {
     public class AssetCoordinateContract
     {
        public float? CoordX { get; set; }
        public float? CoordY { get; set; }
        public String uid { get; set; }
     }
 }
