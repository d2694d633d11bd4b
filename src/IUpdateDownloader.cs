/*
 * Downloads the updates described by an update info, optionally passing text progress to a
 * callback that defaults to null.
 */
using System;
using System.Security.Cryptography;
using System.Threading.Tasks;
using MileNia.Client.Configurations;
using MileNia.Logic.Configurations;
using MileNia.Shared.ApplicationData;
using MileNia.Shared.Caching;
using MileNia.Shared.Security.Licensing;

internal interface IUpdateDownloader
{
    Task DownloadUpdatesAsync(UpdateInfo updateInfo, Action<string> progress = null);
}
