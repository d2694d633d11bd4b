/*
 * Extends the data environment with the application path and the user's default file paths.
 */
using MileNia.Client.Configurations;
using MileNia.Logic.Configurations;
using MileNia.Shared.SQLite;
using Autofac;

internal interface IApplicationEnvironment : IDataEnvironment
{
    string ApplicationPath { get; }
    IDefaultFilePaths UserFilePaths { get; }
}
