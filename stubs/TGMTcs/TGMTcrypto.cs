// Stand-in for the maker's TGMTcs library: written from its callers in this project.
namespace TGMTcs;

using System.Linq;
using System.Security.Cryptography;
using System.Text;

public static class TGMTcrypto
{
    /// <summary>Lower-case hex MD5 of the UTF-8 text.</summary>
    public static string HashMd5(string text)
    {
        using var md5 = MD5.Create();
        return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(text)).Select(b => b.ToString("x2")));
    }
}
