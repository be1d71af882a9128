using Xunit;

namespace CoH2RA.Tests
{
    public class IconIndicesTests
    {
        [Fact]
        public void getIconSharesPositionAndMissesUnknownNames()
        {
            // Two different names share icon 50, and an unknown name gives -1 instead of throwing.
            Assert.Equal(50, IconIndex.getIcon("m1937_53-k_45mm_at_gun_squad_mp"));
            Assert.Equal(50, IconIndex.getIcon("m-42_at_gun"));
            Assert.Equal(-1, IconIndex.getIcon("no_such_unit"));
        }

        [Fact]
        public void commandersMapsIdsWithGaps()
        {
            Assert.Equal(9, IconIndices.Commanders[1862u]);
            int icon;
            Assert.False(IconIndices.Commanders.TryGetValue(26u, out icon));
        }
    }
}
