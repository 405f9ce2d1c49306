/*
 * Contracts for stream URI patterns. A pattern names a manufacturer, a model and a stream type,
 * and builds a Uri from an address, a channel, credentials and a size, with Is...Required flags
 * beside each input. Finders return the patterns matching a filter, and storage loads them.
 */
using System;

namespace Garlebex.Controls
{
    public interface IStreamUriPattern
    {
        string Manufacturer { get;}
        string Model { get; }
        StreamUriPatternType StreamType { get; }

        string ToShortString();
        Uri ToUri(string ipAddress, string channel, string username, string password, string width, string height);

        bool IsChannelRequired { get; }
        bool IsUsernameRequired { get; }
        bool IsPasswordRequired { get; }
        bool IsWidthRequired { get; }
        bool IsHeightRequired { get; }
    }

    public interface IStreamUriPatternsFinder
    {
        IStreamUriPattern[] Find(string filter);
    }

    public interface IStreamUriPatternsStorage
    {
        IStreamUriPattern[] Load();
    }

    public enum StreamUriPatternType
    {
        Ffmpeg,
    }
}
