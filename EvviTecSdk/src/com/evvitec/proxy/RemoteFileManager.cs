/*
 * Moves files between the local machine and the server over three transports: plain HTTP for URL
 * paths, HTTP upload and download endpoints from the server configuration (the CGI path), and the
 * IFile service calls. Downloads and uploads try the CGI endpoint first when the service allows
 * it, and fall back to the service calls when no endpoint is configured. The server's session
 * supplies either a session ID sent with the request or, under GSSAPI, cookies handled by the
 * nested web client and MIME poster. Folder listings feed name lookups, which decide whether a
 * smart upload is needed. Several methods rewrap SOAP errors from the service as
 * PipelinePilotException.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Text;
using System.Web;
using com.evvitec.Abstracts;


namespace com.evvitec.proxy {
public class RemoteFileManager 
{
  /// <summary>
  /// Service proxy behind the non-HTTP operations; it also reports whether CGI transfer may be
  /// used.
  /// </summary>
  private IFile file;
  /// <summary>
  /// Supplies the configured roots and endpoints, and the session used to authenticate HTTP
  /// transfers.
  /// </summary>
  private PipelinePilotServer server;

  internal RemoteFileManager(PipelinePilotServer server, IFile file) {
    this.file = file;
    this.server = server;
  }

  public virtual string EvviTecRoot {
    get {
      return server.ServerConfig.LocalRoot;
    }
  }

  public virtual string EvviTecUsersRoot {
    get {
      return server.ServerConfig.LocalUsersRoot;
    }
  }

  /// <summary>
  /// Paths starting with "http" are probed by opening and closing a web stream. A WebException from
  /// that probe or from the service leaves the result false; for example, a URL answering 404
  /// returns false. SOAP errors are rethrown wrapped. The prefix test uses the trimmed lowercase
  /// copy, but the original string is passed on.
  /// </summary>
  public virtual bool DoesFileExist(string fileFolderOrURLPath) {
    bool fileExists = false;
    try {
      string fileNameLower = fileFolderOrURLPath.Trim().ToLower();
      if(fileNameLower.StartsWith("http") || fileNameLower.StartsWith("https")) {
        WebClient client = new WebClient();
        client.OpenRead(fileFolderOrURLPath).Close();
        fileExists = true;
      } else { 
	    fileExists = file.DoesFileExist(fileFolderOrURLPath);
      }
    } catch (System.Web.Services.Protocols.SoapException e) {
      throw new PipelinePilotException("Error occurred while verifying whether a file exists on the server\n", e);
    }
    catch (WebException) {
	}
    return fileExists;
  }

  public virtual void  DeleteFile(string fileName){
    try {
      file.DeleteFile(fileName);
    } catch(Exception e) {
      throw new PipelinePilotException("Error occurred while deleting file: " + fileName, e);
    }
  }

  /// <summary>
  /// A null listing from the service becomes an empty array, so callers can loop without a null
  /// check.
  /// </summary>
  public virtual FileData[] GetFolderContents(string folderPath){
    FileData[] contents = null;
    try {
      contents = file.GetFolderContents(folderPath);
    } catch (System.Web.Services.Protocols.SoapException e) {
      throw new PipelinePilotException("Error occurred while getting folder contents", e);
    }
    if (contents == null) {
      contents = new FileData[0];
    }
    return contents;
  }

  /// <summary>
  /// URL paths go straight to HTTP. Otherwise the CGI endpoint is tried when allowed, and only a
  /// false result (no endpoint configured) leads to fetching the whole file through the service and
  /// writing it out.
  /// </summary>
  public virtual void DownloadFile(string filePath, FileInfo localFile) {
    string filePathLower = filePath.Trim().ToLower();
    if (filePathLower.StartsWith("http") || filePathLower.StartsWith("https")) {
      DownloadUrlHttp(filePath, localFile);
      return;
    }
    if (file.CanTransferViaCGI()) {
      if (DownloadViaCGI(filePath, localFile)) {
        return;
      }
    }
    byte[] content = DownloadFile(filePath);
    BytesToFile(content, localFile);
  }

  /// <summary>
  /// The name match ignores case, and if several entries match, the loop keeps the last one.
  /// Returns null when the folder has no such entry.
  /// </summary>
  public virtual FileData getFileStats(string folderPath, string fileName) {
    FileData[] contents = GetFolderContents(folderPath);
    FileData match = null;
    if (contents != null) {
      for(int i=0; i<contents.Length; i++) {
        if (contents[i].Name.ToUpper().Equals(fileName.ToUpper())) {
          match = contents[i];
        }
      }
    }
    return match;
  }

  /// <summary>
  /// Uploads when forced, when the remote file is missing, or when its size differs from the local
  /// one. Returns the remote path either way.
  /// </summary>
  public virtual string UploadFileSmart(string folderPath, FileInfo file,
                                         bool overwrite) {

    string fileName = file.Name;
    string remoteFilePath = folderPath + "/" + fileName;

    // Evaluation stops at the first true condition, so the folder listing in
    // HasFileChangedOnServer runs only for an existing file when overwrite is false. The upload
    // always passes overwrite true, so UploadFileForced skips its own existence check.
    if (overwrite || !DoesFileExist(remoteFilePath) || HasFileChangedOnServer(folderPath, file)) {
      UploadFileForced(folderPath, file, true);
    }

    return remoteFilePath;
  }

  /// <summary>
  /// Returns false only when no endpoint is configured for the current authentication mode, which
  /// makes DownloadFile fall back to the service. The request asks for compressed output, and the
  /// body is decoded according to the response's content-encoding header.
  /// </summary>
  private bool DownloadViaCGI(string remotePath, FileInfo localFile) {
    WebClient client = null;
    Stream response = null;
    FileStream fs = null;
    try {
      bool useGSSAPI=server.ppSession.UseGSSAPI;
      // GSSAPI sessions use the authenticated endpoint and carry credentials in cookies through
      // BetterWebClient. Other sessions use the plain endpoint with the session ID in the query
      // string.
      string downloadURL = useGSSAPI?server.ServerConfig.AuthDownloadEndPoint : server.ServerConfig.EvviTecDownloadEndPoint;
      if (String.IsNullOrEmpty(downloadURL)) {
        return false;
      }
      downloadURL += "?filename=" + HttpUtility.UrlEncode(remotePath) + "&compress=1";
      if(useGSSAPI) {
        client = new RemoteFileManager.BetterWebClient(server.ppSession);
      } else {
        downloadURL += "&SID=" + HttpUtility.UrlEncode(server.ppSession.SessionID);            
        client = new WebClient();
      }
      response = client.OpenRead(downloadURL);
      string encoding = client.ResponseHeaders.Get("content-encoding");
      Stream cs = response;
      if("deflate".Equals(encoding)) {
        // Must discard the zlib header
        cs.ReadByte();
        cs.ReadByte();
        // The wrapper is built over the response after the two header bytes are consumed, so it
        // starts at the first raw deflate block.
        cs = new DeflateStream(response, CompressionMode.Decompress, false);
      } else if("gzip".Equals(encoding)) {
        cs = new GZipStream(response, CompressionMode.Decompress, false);
      }
      fs = localFile.OpenWrite();
      int count; 
      int buffSize = 4096;
      byte[] buff = new byte[buffSize];
      while((count = cs.Read(buff, 0, buff.Length)) > 0) {
        fs.Write(buff, 0 , count);
      }
      fs.Flush();
      // OpenWrite does not truncate an existing file, so setting the length to the write position
      // trims leftover bytes from a longer earlier version.
      fs.SetLength(fs.Position);
    } catch(Exception e) {
      PipelinePilotServer.handleException("Error downloading via CGI", e);
    } finally {
      if (fs != null) {
        fs.Close();
      }
      if (response != null) {
        response.Close();
      }
      if (client != null) {
        client.Dispose();
      }
    }
    return true;
  }
  /// <summary>
  /// The whole file comes back as one byte array, so memory use grows with file size.
  /// </summary>
  private byte[] DownloadFile(string filePath){
    try {
      return file.DownloadFile(filePath); 
    } catch(System.Web.Services.Protocols.SoapException e) {
      throw new PipelinePilotException("Error occurred while downloading file from server", e);
    }
  }

  /// <summary>
  /// Treats the file as changed unless the server lists a same-named entry whose Size string equals
  /// the local length in decimal. Example: a 2048-byte local file gives "2048"; a remote Size of
  /// "2048" means unchanged, while "2049" or a missing entry means changed. Only size is compared,
  /// so an edit that keeps the length counts as unchanged.
  /// </summary>
  private bool HasFileChangedOnServer(string remoteFolderPath, FileInfo localFile) {
    bool hasChanged = true;
    String remoteName = localFile.Name;
    FileData stats = getFileStats(remoteFolderPath, remoteName);
    if (stats != null && stats.Name.ToUpper().Equals(localFile.Name.ToUpper())) {
      string remoteFileSize = stats.Size.ToUpper();
      string localFileLength = String.Concat(localFile.Length);
      if (remoteFileSize.Equals(localFileLength)) {
        hasChanged = false;
      }
    }
    return hasChanged;
  }

  /// <summary>
  /// Uses the cookie-aware client so the session's cookies go with the request.
  /// </summary>
  private void DownloadUrlHttp(string urlPath, FileInfo localFile) {
    BetterWebClient client = new BetterWebClient(server.Session);
    client.DownloadFile(urlPath, localFile.FullName);
  }


  //DO NOT PUT IN INTERFACE ... as it has FileInfo and it will then not work in java or other languages
  public void UploadFileForced(string folderPath, FileInfo file, bool overwrite){
    // With overwrite false, an existing remote file is left untouched.
    string curPath = folderPath+"/"+file.Name;
    if((!overwrite) && DoesFileExist(curPath)) {
      return;
    }
    if(this.file.CanTransferViaCGI()) {
      if(UploadViaCGI(curPath, file)) {
        return;
      }     
    }
    // The service fallback sends the file in chunks of 1,024,000 bytes; the first call creates the
    // file, and later calls append because chunks>1. Example: a 2,500,000-byte file sends
    // 1,024,000, 1,024,000 and 452,000 bytes with append false, true, true. An empty file never
    // enters the loop, so no service upload call is made.
    int chunkSize=1024000;
    BufferedStream bs=new BufferedStream(new FileStream(file.FullName, FileMode.Open, FileAccess.Read));
    int bytesRead;
    int chunks=0;
    int totalBytesRead=0;
    byte[] buffer=new byte[chunkSize];
    try{
      while((bytesRead=bs.Read(buffer, 0, buffer.Length))>0) {
        chunks=chunks+1;
        byte[] curBuffer;
        //determine if its a short read
        if(chunkSize>bytesRead) {
          //short read time
          curBuffer=new byte[bytesRead];
          // Copying into an exact-size array keeps stale bytes from the previous chunk, still in
          // the shared buffer, from being sent.
          Array.Copy(buffer, 0, curBuffer, 0, bytesRead);
        } else {
          curBuffer=buffer;
        }
        this.file.UploadFile(folderPath+"/"+file.Name, curBuffer, chunks>1);
        totalBytesRead=totalBytesRead+bytesRead;
      }
    } catch(System.Web.Services.Protocols.SoapException e) {
        throw new PipelinePilotException("Error occurred while uploading file to server at " + folderPath + "\n", e);
    } finally {
      if (bs !=null)bs.Close();
    }
  }
  /// <summary>
  /// WebClient that passes every request and response through CookieMonster, so session cookies are
  /// added to requests and collected from responses.
  /// </summary>
  private class BetterWebClient : WebClient {
    private CookieMonster cookieMonster;
    public BetterWebClient(PipelinePilotSession session) {
      cookieMonster = new CookieMonster(session);
    }
    protected override WebRequest GetWebRequest(Uri address) {
      WebRequest request = base.GetWebRequest(address);
      cookieMonster.ConfigRequest(request);
      return request;
    }
    protected override WebResponse GetWebResponse(WebRequest request) {
      WebResponse response = base.GetWebResponse(request);
      cookieMonster.ConsumeResponse(response);
      return response;
    }
  }
  

  /// <summary>
  /// Builds one multipart POST: a FileName part, a SID part only without GSSAPI, then the file body
  /// compressed with deflate. endPostSection sends it and reads the response, and cleanup runs in
  /// finally on both paths. Returns false only when no upload endpoint is configured, which
  /// triggers the chunked service fallback.
  /// </summary>
  private bool UploadViaCGI(string remotePath, FileInfo file) {    
    PostMIME pm=null;
    Stream inputStream = null;
    try {
      bool useGSSAPI=server.ppSession.UseGSSAPI;
      string uploadURL = useGSSAPI? server.ServerConfig.AuthUploadEndPoint : server.ServerConfig.EvviTecUploadEndPoint;
      if (String.IsNullOrEmpty(uploadURL)) {
        return false;
      }
      pm = new PostMIME(uploadURL,   "MimeBoundary", server.ppSession);
      // Text parts get no content encoding, because appendData(string) refuses to compress.
      pm.addPostSection("FileName", null, null, null);
      pm.appendData(remotePath);
      if(!useGSSAPI) {
        pm.addPostSection("SID", null, null, null);
        pm.appendData(server.ppSession.SessionID);
      }
      pm.addPostSection("file", "application/octet-stream", 
                        file.FullName, "deflate");
      inputStream = file.OpenRead();
      pm.appendData(inputStream);
      pm.endPostSection();
    } catch (Exception e) {
      PipelinePilotServer.handleException("Error uploading via CGI", e);
    } finally {
      if (inputStream != null) {
        inputStream.Close();
      }
      if (pm != null) {
        pm.cleanup();
      }
    }
    return true;
  }


  /// <summary>
  /// Streams a multipart/form-data body straight into the request stream that the constructor
  /// opens. For each part, call addPostSection and then appendData one or more times; after the
  /// last part, call endPostSection once.
  /// </summary>
  private class PostMIME {
    private string boundary;
    private WebRequest webRequest = null;
    private Stream outputStream = null;
    private byte[] buffer = new byte[BUFFER_SIZE];
    private byte[] compressionBuffer = new byte[BUFFER_SIZE];
    private bool firstSection = true;
    private string encoding;
    private CookieMonster cookieMonster;

    const string CRLF = "\r\n";
    const string DASHES = "--";
    const string QUOTE = "\"";
    const int BUFFER_SIZE = 1024;

    public PostMIME(string serverURL, string boundary, PipelinePilotSession session) {
      // The stored delimiter carries the leading dashes, while the Content-Type header uses the
      // bare value; "MimeBoundary" gives the delimiter "--MimeBoundary".
      this.boundary = DASHES + boundary;
      webRequest = WebRequest.Create(serverURL);
      if(session.UseGSSAPI) {
        cookieMonster = new CookieMonster(session);
        cookieMonster.ConfigRequest(webRequest);
      }
      webRequest.Method = "POST";
      webRequest.ContentType = "multipart/form-data; boundary=" + boundary;
      outputStream = webRequest.GetRequestStream();
    }
    public void addPostSection(string name, string mimeType,
                               string fileName,
                               string contentEncoding) {
      // The writer is only flushed, never closed, because closing it would close the shared
      // request stream.
      StreamWriter sw = new StreamWriter(outputStream);
      if (firstSection) {
        firstSection = false;
      } else {
        // Each part after the first is preceded by CRLF so its delimiter starts on a new line.
        sw.Write(CRLF);
      }
      sw.Write(boundary);
      sw.Write(CRLF);
      sw.Write("Content-Disposition: form-data; name=\"");
      sw.Write(name);
      sw.Write("\"");
      if (fileName != null && fileName.Length > 0) {
        sw.Write("; filename=\"");
        sw.Write(fileName);
        sw.Write("\"");
      }
      sw.Write(CRLF);
      if (mimeType != null && mimeType.Length > 0) {
        sw.Write("Content-Type: ");
        sw.Write(mimeType);
        sw.Write(CRLF);
      }
      if (contentEncoding != null && contentEncoding.Length > 0) {
        sw.Write("Content-Encoding: ");
        sw.Write(contentEncoding);
        sw.Write(CRLF);
      }
      sw.Write(CRLF);
      sw.Flush();
      // The encoding applies to the appendData calls that follow, until the next part is added.
      encoding = contentEncoding;
    }

    public void appendData(String data) {
      if (encoding != null) {
        throw new NotSupportedException("compression not supported for Strings");
      }
      byte[] bytes = Encoding.UTF8.GetBytes(data);
      appendData(new MemoryStream(bytes));
    }
    /// <summary>
    /// For deflate, the two zlib header bytes go straight to the request stream ahead of the raw
    /// deflate data. The compressor is created with leaveOpen true and closed after the copy, which
    /// flushes its final block without closing the request stream.
    /// </summary>
    public void appendData(Stream data) {
      Stream os = outputStream;
      bool close = false;
      if ("deflate".Equals(encoding)) {
        close = true;
        os = new DeflateStream(outputStream, CompressionMode.Compress, true);
        outputStream.WriteByte(0x78);
        outputStream.WriteByte(0x9C);
      } else if ("gzip".Equals(encoding)) {
        close = true;
        os = new GZipStream(outputStream, CompressionMode.Compress, true);
      }
      int size = data.Read(buffer, 0, buffer.Length);
      while (size > 0) {
        os.Write(buffer, 0, size);
        size = data.Read(buffer, 0, buffer.Length);
      }
      if (close) {
        os.Close();
      }
    }

    /// <summary>
    /// Writes the closing delimiter "--MimeBoundary--", closes the request stream, and only then
    /// fetches the response, storing its cookies when GSSAPI is in use.
    /// </summary>
    public bool endPostSection()  {
      StreamWriter sw = new StreamWriter(outputStream);
      if (!firstSection) {
        sw.Write(CRLF);
      }
      sw.Write(boundary);
      sw.Write(DASHES);
      sw.Write(CRLF);
      sw.Write(CRLF);
      sw.Write(CRLF);
      sw.Flush();
      outputStream.Flush();
      outputStream.Close();
      // Clearing the field keeps cleanup from closing the stream a second time.
      outputStream = null;
      WebResponse webResponse = webRequest.GetResponse();
      if(cookieMonster != null) {
        cookieMonster.ConsumeResponse(webResponse);
      }
      webResponse.Close();
      return true;
    }

    /**
     * This is a safeguard, in case there was an error creating
     * the multi-part post.
     */
    public void cleanup() {
      if (webRequest != null) {
        webRequest.Abort();
        webRequest = null;
      }
      if (outputStream != null) {
        outputStream.Close();
        outputStream = null;
      }
    }
  }

  /// <summary>
  /// FileMode.OpenOrCreate keeps an existing file's length, so SetLength trims the file to the new
  /// content size.
  /// </summary>
  private static void BytesToFile(byte[] content, FileInfo file) {
    FileStream stream = new FileStream(file.FullName, FileMode.OpenOrCreate);
    BinaryWriter writer = new BinaryWriter(stream);
    try { 
      writer.Write(content, 0, content.Length);
      writer.Flush();
      stream.SetLength(content.Length);
    } finally {
      writer.Close();
      stream.Close();
    }
  }

  /// <summary>
  /// Each descriptor string from the service is parsed into a Shortcut, and a malformed one throws
  /// from the Shortcut constructor.
  /// </summary>
  public Shortcut[] getShortcuts() {
    Shortcut [] shortcuts = null;
    String[] descriptors;
    try {
       descriptors = file.GetShortcuts();
    }
    catch (WebException e) {
      throw new PipelinePilotException("Error occurred while retrieving shortcuts\n", e);
    } 
    shortcuts = new Shortcut[descriptors.Length];
    for (int i = 0; i < descriptors.Length; i++) {
      shortcuts[i] = new Shortcut(descriptors[i]);
    }
    return shortcuts;
  }

  /// <summary>
  /// Case-insensitive lookup in two passes, display names first and then package names, so a name
  /// match beats a package match on another shortcut. Returns null when neither pass matches. Each
  /// call fetches the list from the server again.
  /// </summary>
  public Shortcut getShortcutForName(String name) {
    name = name.ToLower();
    Shortcut[] shortcuts = getShortcuts();
    for (int i = 0; i < shortcuts.Length; i++) {
      if (name.Equals(shortcuts[i].Name.ToLower())) {
        return shortcuts[i];
      }
    }
    for (int i = 0; i < shortcuts.Length; i++) {
      if (name.Equals(shortcuts[i].PackageName.ToLower())) {
        return shortcuts[i];
      }
    }
    return null;
  }
}

}
