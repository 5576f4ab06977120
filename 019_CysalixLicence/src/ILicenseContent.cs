namespace Cysalix.Licence
{
    /// <summary>
    /// Identifier is the key in the loader's content map. ReadFromString must accept what
    /// WriteToString produces, since that string is what gets signed.
    /// </summary>
    public interface ILicenseContent
    {
        string Identifier { get; }
        string WriteToString();
        void ReadFromString(string encodedString);
        /*<summary>Return new instance of this type</summary>*/
        ILicenseContent NewInstance();
    }
}
