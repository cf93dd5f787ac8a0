/*
 * Covers the shared utility library: the size-bounded LRU cache that disposes what it evicts, the
 * collection extensions, and email and phone number validation.
 */
using System;
using System.Collections.Generic;
using SelreBex.MiscUtilsXamarin;
using Xunit;

namespace Tests.Libraries
{
    public class MiscUtilsTests
    {
        sealed class Image : IDisposable
        {
            /// <summary>
            /// Dispose sets this flag, so a test can see whether the cache disposed an entry.
            /// </summary>
            public bool Disposed;
            public void Dispose() => Disposed = true;
        }

        [Fact]
        public void TheLruCacheEvictsTheLeastRecentlyUsedBySizeAndDisposesIt()
        {
            // The capacity of 10 is a total of the sizes passed with each entry, not a count of
            // entries.
            var cache = new LRUCache<string, Image>(10);
            var a = new Image();
            var b = new Image();
            cache.Add("a", a, 4);
            cache.Add("b", b, 4);
            // Reading a makes it the most recent entry, so b is now the least recently used.
            Assert.Same(a, cache.Get("a"));

            // 4 + 4 + 4 = 12 exceeds 10, so b is evicted and disposed, leaving a and c at a total
            // of 8.
            cache.Add("c", new Image(), 4);
            Assert.True(b.Disposed);
            Assert.False(cache.TryGetValue("b", out _));
            Assert.Same(a, cache.Get("a"));

            // An existing key keeps its value.
            cache.Put("a", new Image(), 1);
            Assert.Same(a, cache.Get("a"));

            // Clear disposes every entry it holds, and Get on a missing key returns null instead
            // of throwing.
            cache.Clear();
            Assert.True(a.Disposed);
            Assert.Null(cache.Get("a"));
        }

        [Fact]
        public void CollectionHelpersTreatNullAsEmptyAndCompareAsSets()
        {
            Assert.True(((List<int>)null).IsNullOrEmpty());
            Assert.True(new List<int>().IsNullOrEmpty());
            Assert.False(new[] { 1 }.IsNullOrEmpty());
            // Order and repeats don't matter, so {1, 2, 2} equals {2, 1}.
            Assert.True(new[] { 1, 2, 2 }.IsEqualTo(new[] { 2, 1 }));
            Assert.False(new[] { 1, 2 }.IsEqualTo(new[] { 1, 3 }));
            // Slice takes a start index and an exclusive end, so 1 to 3 gives the items at 1 and
            // 2. Equal bounds give nothing, and an end before the start throws.
            Assert.Equal(new[] { 2, 3 }, new[] { 1, 2, 3, 4 }.Slice(1, 3));
            Assert.Empty(new[] { 1 }.Slice(1, 1));
            Assert.Throws<ArgumentOutOfRangeException>(() => new[] { 1 }.Slice(1, 0));
        }

        /// <summary>
        /// An internationalized domain and a bracketed IP literal are accepted. Doubled dots in the
        /// local part, a missing domain and the empty string are rejected.
        /// </summary>
        [Theory]
        [InlineData("jane.doe@example.com", true)]
        [InlineData("jane@bücher.de", true)]
        [InlineData("jane@[192.168.0.1]", true)]
        [InlineData("jane..doe@example.com", false)]
        [InlineData("jane@", false)]
        [InlineData("", false)]
        public void EmailValidation(string email, bool valid) => Assert.Equal(valid, ValidationUtils.IsValidEmail(email));

        [Fact]
        public void PhoneNumbersAreNorthAmericanTenDigitNumbers()
        {
            // Ten digits pass with or without a leading 1, but an area code starting with 1 fails.
            // Cleaning keeps only the digits.
            Assert.True(ValidationUtils.IsValidPhoneNumber("(212) 555-1234"));
            Assert.True(ValidationUtils.IsValidPhoneNumber("1-212-555-1234"));
            Assert.False(ValidationUtils.IsValidPhoneNumber("112-555-1234"));
            Assert.Equal("2125551234", ValidationUtils.CleanPhoneNumber("(212) 555-1234"));
        }
    }
}
