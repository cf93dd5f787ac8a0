// Stand-in for the Akavache package (not served here): a key/value blob cache with creation
// times and JSON objects. Each cache is a folder with one file per key; an encrypted cache passes
// every block through its encryption provider. Operations run at once on the scheduler and the
// returned observable replays their result, as Akavache's do.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;

namespace Akavache
{
    public interface IBlobCache : IDisposable
    {
        IScheduler Scheduler { get; }
        IObservable<Unit> Insert(string key, byte[] data, DateTimeOffset? absoluteExpiration = null);
        IObservable<byte[]> Get(string key);
        IObservable<DateTimeOffset?> GetCreatedAt(string key);
        IObservable<Unit> Invalidate(string key);
        IObservable<Unit> InvalidateAll();
        IObservable<Unit> Flush();
    }

    public interface IEncryptionProvider
    {
        IObservable<byte[]> EncryptBlock(byte[] block);
        IObservable<byte[]> DecryptBlock(byte[] block);
    }

    public static class BlobCache
    {
        public static IScheduler TaskpoolScheduler { get; set; } = System.Reactive.Concurrency.TaskPoolScheduler.Default;
    }

    public static class JsonSerializationMixin
    {
        public static IObservable<Unit> InsertObject<T>(this IBlobCache blobCache, string key, T value, DateTimeOffset? absoluteExpiration = null) =>
            blobCache.Insert(key, Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(value)), absoluteExpiration);

        public static IObservable<T> GetObject<T>(this IBlobCache blobCache, string key) =>
            blobCache.Get(key).Select(data => JsonConvert.DeserializeObject<T>(Encoding.UTF8.GetString(data)));
    }
}

namespace Akavache.Sqlite3
{
    public class SQLitePersistentBlobCache : IBlobCache
    {
        readonly string _Folder;
        readonly object _Lock = new object();

        public SQLitePersistentBlobCache(string databaseFile, IScheduler scheduler = null)
        {
            // The path is taken as a folder holding one file per key, unlike Akavache, which keeps
            // the cache in one SQLite database file.
            _Folder = databaseFile;
            Scheduler = scheduler ?? BlobCache.TaskpoolScheduler;
            Directory.CreateDirectory(_Folder);
        }

        public IScheduler Scheduler { get; }

        protected virtual IObservable<byte[]> BeforeWriteToDiskFilter(byte[] data) => Observable.Return(data);

        protected virtual IObservable<byte[]> AfterReadFromDiskFilter(byte[] data) => Observable.Return(data);

        string FileOf(string key)
        {
            using (var sha = SHA256.Create())
                return Path.Combine(_Folder, Convert.ToHexString(sha.ComputeHash(Encoding.UTF8.GetBytes(key))) + ".blob");
        }

        /// <summary>
        /// Starts the operation now; the observable gives its one result to every subscriber.
        /// </summary>
        IObservable<T> Run<T>(Func<T> operation) => Observable.Start(operation, Scheduler);

        /// <summary>
        /// absoluteExpiration is ignored here, so a stored key never expires, unlike Akavache,
        /// whose Get fails with KeyNotFoundException once the expiration has passed.
        /// </summary>
        public IObservable<Unit> Insert(string key, byte[] data, DateTimeOffset? absoluteExpiration = null) => Run(() =>
        {
            var stored = BeforeWriteToDiskFilter(data).Wait();
            lock (_Lock)
                File.WriteAllBytes(FileOf(key), stored);
            return Unit.Default;
        });

        public IObservable<byte[]> Get(string key) => Run(() =>
        {
            byte[] stored;
            lock (_Lock)
            {
                var file = FileOf(key);
                if (!File.Exists(file))
                    throw new KeyNotFoundException(string.Format("The given key '{0}' was not present in the cache.", key));
                stored = File.ReadAllBytes(file);
            }
            return AfterReadFromDiskFilter(stored).Wait();
        });

        public IObservable<DateTimeOffset?> GetCreatedAt(string key) => Run(() =>
        {
            lock (_Lock)
            {
                var file = FileOf(key);
                return File.Exists(file) ? new DateTimeOffset(File.GetLastWriteTimeUtc(file)) : (DateTimeOffset?)null;
            }
        });

        public IObservable<Unit> Invalidate(string key) => Run(() =>
        {
            lock (_Lock)
                File.Delete(FileOf(key));
            return Unit.Default;
        });

        public IObservable<Unit> InvalidateAll() => Run(() =>
        {
            lock (_Lock)
            {
                foreach (var file in Directory.GetFiles(_Folder, "*.blob"))
                    File.Delete(file);
            }
            return Unit.Default;
        });

        public IObservable<Unit> Flush() => Observable.Return(Unit.Default);

        /// <summary>
        /// Dispose does nothing here, so the cache still works afterwards, unlike Akavache, where
        /// calls on a disposed cache fail with ObjectDisposedException.
        /// </summary>
        public void Dispose() { }
    }

    public class SQLiteEncryptedBlobCache : SQLitePersistentBlobCache
    {
        readonly IEncryptionProvider _EncryptionProvider;

        public SQLiteEncryptedBlobCache(string databaseFile, IEncryptionProvider encryptionProvider = null, IScheduler scheduler = null) : base(databaseFile, scheduler)
        {
            _EncryptionProvider = encryptionProvider;
        }

        protected override IObservable<byte[]> BeforeWriteToDiskFilter(byte[] data) => _EncryptionProvider == null ? base.BeforeWriteToDiskFilter(data) : _EncryptionProvider.EncryptBlock(data);

        protected override IObservable<byte[]> AfterReadFromDiskFilter(byte[] data) => _EncryptionProvider == null ? base.AfterReadFromDiskFilter(data) : _EncryptionProvider.DecryptBlock(data);
    }
}
