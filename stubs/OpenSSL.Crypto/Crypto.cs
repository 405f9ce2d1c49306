// Stand-in for the OpenSSL wrapper's OpenSSL.Crypto namespace, which no registry serves: only the
// members the licence check calls. It verifies RSA signatures for real, with the framework's RSA
// and the digest named, on a public key given as PEM (SubjectPublicKeyInfo or PKCS#1).
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text.RegularExpressions;

namespace OpenSSL.Crypto
{
    public class CryptoKey
    {
        internal RSAParameters Parameters { get; private set; }

        /// <param name="pem">the public key in PEM form</param>
        /// <param name="password">unused: public keys are not encrypted</param>
        public static CryptoKey FromPublicKey(string pem, string password)
        {
            var match = Regex.Match(pem ?? "", "-----BEGIN (RSA )?PUBLIC KEY-----(.*?)-----END", RegexOptions.Singleline);
            if (!match.Success)
                throw new ArgumentException("Not a PEM public key", nameof(pem));
            var der = new DerReader(Convert.FromBase64String(Regex.Replace(match.Groups[2].Value, @"\s", "")));
            if (match.Groups[1].Success)
                return FromPkcs1(der);
            // SubjectPublicKeyInfo: SEQUENCE { SEQUENCE { algorithm, parameters }, BIT STRING { RSAPublicKey } }
            der.Enter(0x30);
            der.Skip(0x30);
            der.Enter(0x03);
            der.ReadByte(); // unused bits
            return FromPkcs1(der);
        }

        private static CryptoKey FromPkcs1(DerReader der)
        {
            // RSAPublicKey: SEQUENCE { INTEGER modulus, INTEGER exponent }
            der.Enter(0x30);
            return new CryptoKey { Parameters = new RSAParameters { Modulus = der.ReadInteger(), Exponent = der.ReadInteger() } };
        }

        private class DerReader
        {
            private readonly BinaryReader _reader;

            public DerReader(byte[] der)
            {
                _reader = new BinaryReader(new MemoryStream(der));
            }

            public byte ReadByte() => _reader.ReadByte();

            private int Header(byte tag)
            {
                if (_reader.ReadByte() != tag)
                    throw new CryptographicException("Unexpected DER element");
                int length = _reader.ReadByte();
                if (length >= 0x80)
                {
                    int count = length & 0x7F;
                    length = 0;
                    for (int i = 0; i < count; i++)
                        length = (length << 8) | _reader.ReadByte();
                }
                return length;
            }

            public void Enter(byte tag) => Header(tag);

            public void Skip(byte tag) => _reader.ReadBytes(Header(tag));

            public byte[] ReadInteger()
            {
                var bytes = _reader.ReadBytes(Header(0x02));
                int start = 0;
                while (start < bytes.Length - 1 && bytes[start] == 0)
                    start++;
                var value = new byte[bytes.Length - start];
                Array.Copy(bytes, start, value, 0, value.Length);
                return value;
            }
        }
    }

    public class MessageDigest
    {
        private MessageDigest(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public static MessageDigest SHA1 { get; } = new MessageDigest("SHA1");
    }

    public class MessageDigestContext
    {
        private readonly MessageDigest _digest;

        public MessageDigestContext(MessageDigest digest)
        {
            _digest = digest;
        }

        /// <summary>True when the signature is the key's signature of the message under this digest.</summary>
        public bool Verify(byte[] message, byte[] signature, CryptoKey key)
        {
            using (var rsa = new RSACryptoServiceProvider())
            {
                rsa.ImportParameters(key.Parameters);
                return rsa.VerifyData(message, _digest.Name, signature);
            }
        }
    }
}
