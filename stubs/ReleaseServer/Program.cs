// Stands in for the release server: answers the latest-release request with the version given and
// one .zip asset, and serves that asset by zipping the folder given.
// Usage: ReleaseServer <port> <version> <folder>
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;

var (port, version, folder) = (int.Parse(args[0]), args[1], args[2]);
var prefix = $"http://127.0.0.1:{port}/";
var assetName = $"release-{version}.zip";
var listener = new TcpListener(IPAddress.Loopback, port);
listener.Start();
Console.WriteLine($"Latest release: {prefix}releases/latest");
while (true)
{
    using var client = listener.AcceptTcpClient();
    using var stream = client.GetStream();
    using var reader = new StreamReader(stream, leaveOpen: true);
    var requestLine = reader.ReadLine();
    while (!string.IsNullOrEmpty(reader.ReadLine())) { }
    if (requestLine?.Split(' ') is not [var method, var path, ..])
        continue;
    Console.WriteLine($"{method} {path}");
    var (status, body) = path switch
    {
        "/releases/latest" => ("200 OK", JsonSerializer.SerializeToUtf8Bytes(new
        {
            tag_name = "v" + version,
            assets = new[] { new { name = assetName, browser_download_url = $"{prefix}download/{assetName}" } }
        })),
        _ when path == $"/download/{assetName}" => ("200 OK", Zip()),
        _ => ("404 Not Found", []),
    };
    stream.Write(Encoding.ASCII.GetBytes($"HTTP/1.1 {status}\r\nContent-Length: {body.Length}\r\nConnection: close\r\n\r\n"));
    stream.Write(body);
}

byte[] Zip()
{
    using var zip = new MemoryStream();
    ZipFile.CreateFromDirectory(folder, zip, CompressionLevel.Fastest, includeBaseDirectory: true);
    return zip.ToArray();
}
