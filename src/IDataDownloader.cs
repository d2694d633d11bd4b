/*
 * Downloads bytes from an address and returns a OneOf that holds either the bytes or an
 * OperationFailed value.
 */
using System.Threading.Tasks;
using OneOf;
using MileNia.Shared;

public interface IDataDownloader
{
    Task<OneOf<byte[], OperationFailed>> DownloadDataAsync(string address);
}
