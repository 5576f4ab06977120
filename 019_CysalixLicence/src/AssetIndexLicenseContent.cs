/*
 * Holds the licence payload for the asset index: licensee, expiry, domain, site flag, version id,
 * the licensed asset categories and a tree of rights. WriteToString serialises the whole object to
 * XML and Base64-encodes its UTF-8 bytes. ReadFromString reverses this into a temporary instance
 * and copies its fields onto the current one. AssetCategory and RightObject are the serialisable
 * element types of the two lists, and RightObject nests further rights under itself.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace Cysalix.Licence
{
    [Serializable]
    public class AssetIndexLicenseContent : ILicenseContent
    {
        public string LicenseKey { get; set; }
        public string LicenseTo { get; set; }
        public DateTime ExpireDate { get; set; }
        public DateTime GeneratedDate { get; set; }
        public string Domain { get; set; }
        public bool SiteLicense { get; set; }
        public List<AssetCategory> AssetList { get; set; }
        public List<RightObject> RightObjects { get; set; }

        public AssetIndexLicenseContent()
        {
            this.AssetList = new List<AssetCategory>();
            this.RightObjects = new List<RightObject>();

            // ExpireDate starts at DateTime.MinValue, which LicenseStatus.HasLicenseExpired treats
            // as already past, so content whose expiry is never set does not count as valid.
            ExpireDate = DateTime.MinValue;
            LicenseTo = string.Empty;
            Domain = string.Empty;
            SiteLicense = false;
            VersionId = string.Empty;
        }

        public string VersionId { get; set; }

        #region ILicenseContent Members
        /// <summary>
        /// LicenseBaseLoader uses this fixed identifier to map a container's ContentIdentifier back
        /// to this type, and LoadContent writes it into the container.
        /// </summary>
        public string Identifier
        {
            get { return "AssetIndex"; }
        }

        public string WriteToString()
        {
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(AssetIndexLicenseContent));
                using (StringWriter w = new StringWriter())
                {
                    serializer.Serialize(w, this);
                    // The XML is turned into one Base64 string so it fits the container's
                    // ContentString. The handler hashes that exact text when it checks the
                    // signature.
                    return Convert.ToBase64String(Encoding.UTF8.GetBytes(w.ToString()));
                }
            }
            catch (Exception ex)
            {
                // Any serialisation failure reaches callers only as LicenseException, with the
                // original error kept as the inner exception.
                throw new LicenseException("Unable to save license content.", ex);
            }
        }

        public void ReadFromString(string encodedString)
        {
            try
            {
                // Text that is not valid Base64 fails here, and text that is not valid XML fails
                // in Deserialize. Both cases are rethrown as LicenseException.
                string decodedString = Encoding.UTF8.GetString(Convert.FromBase64String(encodedString));

                XmlSerializer serializer = new XmlSerializer(typeof(AssetIndexLicenseContent));
                using (StringReader r = new StringReader(decodedString))
                {
                    AssetIndexLicenseContent content = (AssetIndexLicenseContent)serializer.Deserialize(r);

                    // Fields are copied onto this instance because ReadFromString returns nothing.
                    // Only the listed members are copied, so LicenseKey keeps its current value.
                    LicenseTo = content.LicenseTo;
                    ExpireDate = content.ExpireDate;
                    GeneratedDate = content.GeneratedDate;
                    Domain = content.Domain;
                    SiteLicense = content.SiteLicense;
                    AssetList = content.AssetList;
                    RightObjects = content.RightObjects;
                    VersionId = content.VersionId;
                }
            }
            catch (Exception ex)
            {
                throw new LicenseException("Unable to read license content.", ex);
            }
        }


        #endregion
        #region ICloneble
        /// <summary>
        /// LicenseBaseLoader.ReadContent calls this before ReadFromString, so the prototype held in
        /// the loader's content map is never filled with licence data.
        /// </summary>
        public ILicenseContent NewInstance()
        {
            return new AssetIndexLicenseContent();
        }

        #endregion

    }


    /// <summary>
    /// Public fields and a parameterless constructor let XmlSerializer write and read this type.
    /// Deserialisation starts from the all-empty-string constructor.
    /// </summary>
    [Serializable]
    public class AssetCategory
    {
        public string Category;
        public string Label;
        public string Cid;
        public AssetCategory() : this(string.Empty, string.Empty, string.Empty) { }

        public AssetCategory(string cid, string category, string label)
        {
            Label = label;
            Category = category;
            Cid = cid;
        }
    }

    [Serializable]
    public class RightObject
    {
        public string Name;
        public string Oid;
        public bool Defaultopt;
        /// <summary>
        /// SubRights has no setter, so XmlSerializer fills this list through the getter by adding
        /// to the list the constructor created.
        /// </summary>
        readonly List<RightObject> _subRights;
        public RightObject() : this(string.Empty, string.Empty, false) { }
        /// <summary>
        /// The desc argument is stored as Name and opt as Defaultopt.
        /// </summary>
        public RightObject(string oid, string desc, bool opt = false)
        {
            Oid = oid;
            Name = desc;
            Defaultopt = opt;
            _subRights = new List<RightObject>();
        }

        public List<RightObject> SubRights
        {
            get { return _subRights; }
        }
        public void AddSubRight(RightObject right)
        {
            _subRights.Add(right);
        }

        /// <summary>
        /// List.Remove compares with Equals, which is reference equality because this class does
        /// not override it. Only the first matching entry is removed, and the return value says
        /// whether one was present.
        /// </summary>
        public bool RemoveSubRight(RightObject right)
        {
            if (_subRights.Contains(right))
            {
                _subRights.Remove(right);
                return true;
            }
            return false;
        }
    }
}
