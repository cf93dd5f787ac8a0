/*
 * Contract for a media byte source: set up, start, read into a ByteBuffer, finish.
 */
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Lang;
using Java.Nio;

namespace SelreBex.RecordManagerXamarin
{
    public interface IMediaDataSource
    {
        void Start();

        void Finish();

        bool SetupMediaDataSource();

        int Read(ByteBuffer buffer);
    }
}
