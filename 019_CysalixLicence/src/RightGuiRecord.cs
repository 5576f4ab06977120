/*
 * Flattens a tree of rights into one record per root-to-leaf path for display, and rebuilds a tree
 * from such records. Each RightGuiRecord holds a right and, optionally, the record for the next
 * level down, forming a chain. GetKey joins Oids with " - " and ToString joins names the same way.
 * CreateRightObject walks a chain and reuses rights from a shared map keyed by Oid, so records
 * that share a prefix merge into one tree.
 */
using System;
using System.Collections.Generic;

namespace Cysalix.Licence
{
    public class RightGuiRecord
    {
        public RightObject Right { get; set; }
        public RightGuiRecord NestedRight { get; set; }
        public string GetKey()
        {
            // Only two levels enter the key: a chain with Oids A, B, C gives "A - B", while
            // ToString recurses through every level.
            return Right.Oid + (NestedRight == null ? string.Empty : " - " + NestedRight.Right.Oid);
        }
        public override string ToString()
        {
            return Right.Name + (NestedRight == null ? string.Empty : " - " + NestedRight.ToString());
        }

    }
    public static class RightGuiRecordHandler
    {
        /// <summary>
        /// A right with no sub-rights gives one record; otherwise it gives one record per leaf path
        /// beneath it. For A with children B and C, where C has child D, the result is A-B and
        /// A-C-D.
        /// </summary>
        public static IEnumerable<RightGuiRecord> GetRightGuiRecordList(IEnumerable<RightObject> rightList)
        {
            if (rightList == null) { throw new ArgumentNullException("rightList", "RightObject list is null."); }
            List<RightGuiRecord> result = new List<RightGuiRecord>();
            foreach (RightObject right in rightList)
            {
                if (right.SubRights == null || right.SubRights.Count <= 0)
                {                    
                    RightGuiRecord r = new RightGuiRecord
                    {
                        Right = right
                    };
                    result.Add(r);
                    continue;
                }
                IEnumerable<RightGuiRecord> recordList = GetRightGuiRecordList(right.SubRights);
                foreach (RightGuiRecord record in recordList)
                {
                    RightGuiRecord recordResult = new RightGuiRecord { Right = right, NestedRight = record };
                    result.Add(recordResult);
                }
            }

            return result;
        }

        /// <summary>
        /// The map is keyed by Oid alone, so the same Oid anywhere in the chains resolves to one
        /// object. A new object copies Oid and Name, with Defaultopt set to false.
        /// </summary>
        public static RightObject CreateRightObject(RightGuiRecord guiRecord, ref Dictionary<string,RightObject> rightMap)
        {

            if (guiRecord == null){ throw new ArgumentNullException("guiRecord", "RightGuiRecord is null.");}
            if (rightMap == null){ throw new ArgumentNullException("rightMap", "rightMap is null."); } 
            if(guiRecord.Right == null) {throw new Exception("RightGuiRecord is invalid.");}
            
            RightObject thisRight;
            var key = guiRecord.Right.Oid;
            if (!rightMap.ContainsKey(key))
            {
                thisRight = new RightObject(guiRecord.Right.Oid, guiRecord.Right.Name, false);
                rightMap.Add(key, thisRight);
            }
            else
            {
                thisRight = rightMap[key];
            }
            
            if (guiRecord.NestedRight != null)
            {
                // The child is created or fetched first and then attached, so a chain A-B-C yields
                // A holding B holding C, and the top-level right is returned.
                RightObject subRight = CreateRightObject(guiRecord.NestedRight, ref rightMap);
                thisRight.AddSubRight(subRight);
            }            
            
            return thisRight;
        }
    }
}
