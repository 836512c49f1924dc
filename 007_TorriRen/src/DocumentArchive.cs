using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Ionic.Zip;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

// A document archive (.galaxy documents, environment files): a zip file whose entries may be
// encrypted with a password. Open reads the directory and, when entries are encrypted, asks for
// the password until it opens them; GetFiles lists the entries, Load/GetEntries read all texts
// (TextBuffer.Text is the file name of the entry, its first two letters the language of an environment text).
internal sealed class DocumentArchive : IDisposable
{
  // One part of an archive that work is done for (see PendingBatch): the archive and the entry name.
  public sealed class ArchiveEntry
  {
    public DocumentArchive Archive;
    public string Name;

    public ArchiveEntry(DocumentArchive archive, string name)
    {
      Archive = archive;
      Name = name;
    }
  }

  private ZipFile zip;
  private string fileName;
  private string password;
  private List<TextBuffer> entries;

  public DocumentArchive()
  {
    fileName = string.Empty;
    password = string.Empty;
    entries = new List<TextBuffer>();
  }

  public void Open(string path)
  {
    Dispose();
    fileName = path;
    password = string.Empty;
    entries = new List<TextBuffer>();
    zip = ZipFile.Read(path);
    ZipEntry probe = null;
    foreach (ZipEntry entry in zip)
    {
      if (entry.UsesEncryption && !entry.IsDirectory)
      {
        probe = entry;
        break;
      }
    }
    if (probe == null)
      return;
    while (true)
    {
      string answer = Interaction.InputBox(FormTranslator.Translate("Password", string.Empty, string.Empty, string.Empty, string.Empty) + ": " + Path.GetFileName(path), Path.GetFileName(path), string.Empty);
      if (Operators.CompareString(answer, string.Empty, false) == 0)
        return;
      if (IsPasswordValid(probe, answer))
      {
        password = answer;
        return;
      }
    }
  }

  // The name the caller shows the document under and names its environment with (the file name when empty): the archive's comment.
  public string GetPassword()
  {
    return zip == null || zip.Comment == null ? string.Empty : zip.Comment.Trim();
  }

  public List<PackedFile> GetFiles()
  {
    List<PackedFile> files = new List<PackedFile>();
    if (zip == null)
      return files;
    foreach (ZipEntry entry in zip)
      files.Add(new PackedFile(entry, password));
    return files;
  }

  // Reads the text of every file entry (entries the password does not open are left out).
  public void Load()
  {
    entries = new List<TextBuffer>();
    if (zip == null)
      return;
    foreach (ZipEntry entry in zip)
    {
      if (entry.IsDirectory)
        continue;
      try
      {
        TextBuffer buffer = new TextBuffer();
        buffer.Text = Path.GetFileName(entry.FileName.Replace('\\', '/').TrimEnd('/').Replace('/', Path.DirectorySeparatorChar));
        buffer.Buffer = new StringBuilder(PackedFile.ReadText(entry, password));
        entries.Add(buffer);
      }
      catch (Exception ex)
      {
        ProjectData.SetProjectError(ex);
        ProjectData.ClearProjectError();
      }
    }
  }

  public List<TextBuffer> GetEntries()
  {
    return entries;
  }

  public void Dispose()
  {
    if (zip != null)
    {
      zip.Dispose();
      zip = null;
    }
  }

  private static bool IsPasswordValid(ZipEntry entry, string answer)
  {
    try
    {
      using (MemoryStream stream = new MemoryStream())
        entry.ExtractWithPassword(stream, answer);
      return true;
    }
    catch (BadPasswordException ex)
    {
      ProjectData.SetProjectError(ex);
      ProjectData.ClearProjectError();
    }
    return false;
  }
}
