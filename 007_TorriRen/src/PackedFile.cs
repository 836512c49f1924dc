using System.IO;
using System.Text;
using Ionic.Zip;

// One entry of a DocumentArchive. Description is the folder inside the archive, FileName the
// last part of the name; a locked entry is a folder entry (it has no content, the caller
// creates the folder). Encrypted and hidden come from the zip entry.
internal sealed class PackedFile
{
  private readonly ZipEntry entry;
  private readonly string password;
  private readonly string description;
  private readonly string name;

  public PackedFile(ZipEntry entry, string password)
  {
    this.entry = entry;
    this.password = password;
    string fullName = entry.FileName.Replace('\\', '/').TrimEnd('/');
    int slash = fullName.LastIndexOf('/');
    if (slash >= 0)
    {
      description = fullName.Substring(0, slash);
      name = fullName.Substring(checked(slash + 1));
    }
    else
    {
      description = string.Empty;
      name = fullName;
    }
  }

  public bool GetIsEncrypted()
  {
    return entry.UsesEncryption;
  }

  public bool GetIsHidden()
  {
    return (entry.Attributes & FileAttributes.Hidden) == FileAttributes.Hidden;
  }

  public bool GetIsLocked()
  {
    return entry.IsDirectory;
  }

  public string GetDescription()
  {
    return description;
  }

  public string GetFileName()
  {
    return name;
  }

  public string GetContentText()
  {
    return ReadText(entry, password);
  }

  internal static string ReadText(ZipEntry entry, string password)
  {
    using (MemoryStream stream = new MemoryStream())
    {
      if (entry.UsesEncryption)
        entry.ExtractWithPassword(stream, password);
      else
        entry.Extract(stream);
      stream.Position = 0L;
      using (StreamReader reader = new StreamReader(stream, Encoding.Default, true))
        return reader.ReadToEnd();
    }
  }
}
