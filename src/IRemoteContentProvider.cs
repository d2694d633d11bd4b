/*
 * Fetches remote content for a RemoteDataType, either as raw text or as a parsed XDocument.
 */
using System.Xml.Linq;
using MileNia.Shared.Api;

internal interface IRemoteContentProvider {
    string GetRemoteContent(RemoteDataType remoteDataType);
    XDocument GetRemoteXmlContent(RemoteDataType remoteDataType);
}
