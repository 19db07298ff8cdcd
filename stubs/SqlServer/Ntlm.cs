// SQL Server stand-in for this project (not a real server): the server side of an Integrated Security (SSPI)
// login. It answers the client's NTLM NEGOTIATE (bare or inside SPNEGO) with a CHALLENGE and then accepts whatever
// AUTHENTICATE comes back without checking it.
using System.Security.Cryptography;
using System.Text;

namespace SqlServerStub;

static class Ntlm
{
    static readonly byte[] Signature = Encoding.ASCII.GetBytes("NTLMSSP\0");
    static readonly byte[] NtlmOid = { 0x06, 0x0A, 0x2B, 0x06, 0x01, 0x04, 0x01, 0x82, 0x37, 0x02, 0x02, 0x0A };   // 1.3.6.1.4.1.311.2.2.10

    /// <summary>The SSPI token that answers the client's first token.</summary>
    public static byte[] Answer(byte[] clientToken)
    {
        int at = IndexOf(clientToken, Signature);
        uint clientFlags = at >= 0 && at + 16 <= clientToken.Length ? BitConverter.ToUInt32(clientToken, at + 12) : 0xE2088297;
        byte[] challenge = Challenge(clientFlags);
        bool spnego = clientToken.Length > 0 && clientToken[0] == 0x60;
        return spnego ? NegTokenResp(challenge) : challenge;
    }

    static byte[] Challenge(uint clientFlags)
    {
        const uint Unicode = 0x1, RequestTarget = 0x4, Ntlm = 0x200, TargetTypeDomain = 0x10000, TargetInfo = 0x800000;
        const uint Echoed = 0x10 | 0x20 | 0x8000 | 0x80000 | 0x2000000 | 0x20000000 | 0x40000000 | 0x80000000;
        uint flags = (clientFlags & Echoed) | Unicode | RequestTarget | Ntlm | TargetTypeDomain | TargetInfo;

        byte[] targetName = Encoding.Unicode.GetBytes("WORKGROUP");
        var info = new MemoryStream();
        void Av(ushort id, byte[] value)
        {
            info.Write(BitConverter.GetBytes(id));
            info.Write(BitConverter.GetBytes((ushort)value.Length));
            info.Write(value);
        }
        Av(2, Encoding.Unicode.GetBytes("WORKGROUP"));   // NetBIOS domain
        Av(1, Encoding.Unicode.GetBytes("SQLSTUB"));     // NetBIOS computer
        Av(4, Encoding.Unicode.GetBytes("workgroup"));   // DNS domain
        Av(3, Encoding.Unicode.GetBytes("sqlstub"));     // DNS computer
        Av(7, BitConverter.GetBytes(DateTime.UtcNow.ToFileTimeUtc()));   // timestamp
        Av(0, Array.Empty<byte>());                      // end of list
        byte[] targetInfo = info.ToArray();

        var m = new MemoryStream();
        void U16(int v) => m.Write(BitConverter.GetBytes((ushort)v));
        void U32(uint v) => m.Write(BitConverter.GetBytes(v));
        const int payload = 56;
        m.Write(Signature);
        U32(2);
        U16(targetName.Length); U16(targetName.Length); U32(payload);
        U32(flags);
        m.Write(RandomNumberGenerator.GetBytes(8));       // server challenge
        m.Write(new byte[8]);                             // reserved
        U16(targetInfo.Length); U16(targetInfo.Length); U32((uint)(payload + targetName.Length));
        m.Write(new byte[] { 6, 1, 0xB1, 0x1D, 0, 0, 0, 15 });   // version 6.1.7601, NTLM revision 15
        m.Write(targetName);
        m.Write(targetInfo);
        return m.ToArray();
    }

    /// <summary>SPNEGO negTokenResp { accept-incomplete, supportedMech NTLM, responseToken challenge }.</summary>
    static byte[] NegTokenResp(byte[] challenge)
    {
        byte[] state = Der(0xA0, new byte[] { 0x0A, 0x01, 0x01 });
        byte[] mech = Der(0xA1, NtlmOid);
        byte[] token = Der(0xA2, Der(0x04, challenge));
        byte[] seq = Der(0x30, state.Concat(mech).Concat(token).ToArray());
        return Der(0xA1, seq);
    }

    static byte[] Der(byte tag, byte[] content)
    {
        var m = new MemoryStream();
        m.WriteByte(tag);
        int n = content.Length;
        if (n < 0x80) m.WriteByte((byte)n);
        else if (n < 0x100) { m.WriteByte(0x81); m.WriteByte((byte)n); }
        else { m.WriteByte(0x82); m.WriteByte((byte)(n >> 8)); m.WriteByte((byte)n); }
        m.Write(content);
        return m.ToArray();
    }

    static int IndexOf(byte[] haystack, byte[] needle)
    {
        for (int i = 0; i + needle.Length <= haystack.Length; i++)
            if (haystack.AsSpan(i, needle.Length).SequenceEqual(needle)) return i;
        return -1;
    }
}
