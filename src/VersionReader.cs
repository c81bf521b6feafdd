/*
 * Parses a JSON array of version entries into VersionAsset objects, adding them to list when
 * useList is true or to dict keyed by target otherwise. The constructor stores its arguments and
 * parses at once. When isFile is true, file is a path to a compressed file that is read,
 * decompressed and UTF-8 decoded. Otherwise file holds the JSON text itself.
 */
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using LitJson;
using System.IO;


public class VersionReader
{
    private string file;
    private bool useList;
    private bool isFile = true;
    public Dictionary<string, VersionAsset> dict = new Dictionary<string, VersionAsset>();
    public List<VersionAsset> list = new List<VersionAsset>();

    public VersionReader(bool useList, string file, bool isFile = true)
    {
        this.file = file;
        this.isFile = isFile;
        this.useList = useList;
        this.Parse();
    }

    public void Parse()
    {
        string txt = string.Empty;
        if (this.isFile)
        {
            txt = System.Text.Encoding.UTF8.GetString(Utils.Decompress(File.ReadAllBytes(this.file)));
        }
        else
        {
            txt = this.file;
        }

        // Each top-level element is read by index and must supply target, origin, size, md5 and
        // patchVersion, which are all kept as strings.
        JsonData list = LitJson.JsonMapper.ToObject(txt);

        int len = list.Count;


        string target = string.Empty;
        string origin = string.Empty;
        string size = string.Empty;
        string md5 = string.Empty;
        string patchVersion = string.Empty;

        for (int i = 0; i < len; i++)
        {
            
            JsonData item = list[i];

            target = item["target"].ToString();
            origin = item["origin"].ToString();
            size = item["size"].ToString();
            md5 = item["md5"].ToString();
            patchVersion = item["patchVersion"].ToString();
            

            if (this.useList)
            {
                this.list.Add(new VersionAsset(target, origin, size, md5, patchVersion));
            }
            else
            {
                // Dictionary.Add throws on a duplicate target, so a second entry with the same
                // target, or a second call to Parse in dict mode, raises an ArgumentException.
                this.dict.Add(target, new VersionAsset(target, origin, size, md5, patchVersion));
            }
            
        }
    }

}
