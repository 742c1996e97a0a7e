// Stands in for the two BouncyCastle TLS interfaces (bundled with BestHTTP) that the HTTPRequest binding names.
namespace Org.BouncyCastle.Crypto.Tls
{
    public interface ICertificateVerifyer
    {
    }

    public interface IClientCredentialsProvider
    {
    }
}
