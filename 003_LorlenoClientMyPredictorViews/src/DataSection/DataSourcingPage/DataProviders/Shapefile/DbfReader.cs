/*
 * Parses the dBase header for the record count, header length and record length. It then reads
 * each 32-byte field descriptor as a text column plus its width. Records are cut into fields by
 * those widths in order, so the column order and the width list must stay in step.
 */
using System.Data;
using System.IO;
using System.Text;

namespace Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage.DataProviders.Shapefile
{
    /// <summary>
    /// Reads the attribute table of a dBase file (a shapefile's .dbf, a MapInfo native table's
    /// .dat) into a table of text columns: one row per record not marked deleted.
    /// </summary>
    public static class DbfReader
    {
        public static DataTable Read(string path, string tableName)
        {
            var table = new DataTable(tableName);
            using (var reader = new BinaryReader(File.OpenRead(path)))
            {
                // Skips the version and date bytes; the 20 bytes after the two lengths are
                // reserved.
                reader.ReadBytes(4);
                int recordCount = reader.ReadInt32();
                int headerLength = reader.ReadInt16();
                int recordLength = reader.ReadInt16();
                reader.ReadBytes(20);

                var lengths = new System.Collections.Generic.List<int>();
                // Stops at the header's end byte: with two fields the header is 32+64+1 = 97
                // bytes, and after the second descriptor the position is 96.
                while (reader.BaseStream.Position < headerLength - 1)
                {
                    byte[] descriptor = reader.ReadBytes(32);
                    if (descriptor[0] == 0x0D) break;
                    string name = Encoding.ASCII.GetString(descriptor, 0, 11).TrimEnd('\0', ' ');
                    table.Columns.Add(name, typeof(string));
                    lengths.Add(descriptor[16]);
                }

                reader.BaseStream.Position = headerLength;
                for (int r = 0; r < recordCount; r++)
                {
                    byte[] record = reader.ReadBytes(recordLength);
                    // A record cut short by the end of the file ends the read.
                    if (record.Length < recordLength) break;
                    if (record[0] == (byte)'*') continue;
                    var row = table.NewRow();
                    // Byte 0 is the deletion flag, so fields start at 1; widths 10 and 5 give
                    // offsets 1 and 11.
                    int offset = 1;
                    for (int c = 0; c < lengths.Count; c++)
                    {
                        row[c] = Encoding.Default.GetString(record, offset, lengths[c]).Trim('\0', ' ');
                        offset += lengths[c];
                    }
                    table.Rows.Add(row);
                }
            }
            return table;
        }
    }
}
