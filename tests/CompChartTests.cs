/*
 * Checks that a box's number decides its level and branch, that the level tracks a reassigned
 * number, and that rebuilding the number from the level gives back the original.
 */
using Xunit;

namespace ZxFlowChart.Tests
{
    public class CompChartTests
    {
        /// <summary>
        /// Per these cases, 100 stays Main at level 100, while 101 becomes Right at level 1 and -1
        /// becomes Left at level 1.
        /// </summary>
        [Theory]
        [InlineData(0, 0, BranchType.Main)]
        [InlineData(100, 100, BranchType.Main)]
        [InlineData(101, 1, BranchType.Right)]
        [InlineData(-1, 1, BranchType.Left)]
        public void LevelAndBranchFollowTheNumber(int no, int level, BranchType branch)
        {
            var box = new CompChart(no, 0, "");
            Assert.Equal(level, box.GetLevel());
            Assert.Equal(level, box.ComLevel);
            Assert.Equal(branch, box.GetBranchType());
        }

        [Fact]
        public void ComLevelFollowsAChangedNumber()
        {
            var box = new CompChart(3, 0, "");
            box.CompNo = 107;
            Assert.Equal(7, box.ComLevel);
            Assert.Equal(BranchType.Right, box.GetBranchType());
        }

        /// <summary>
        /// One case per branch: left, main and right.
        /// </summary>
        [Theory]
        [InlineData(-4)]
        [InlineData(50)]
        [InlineData(104)]
        public void UpdateCompNoFromLevelKeepsTheBranch(int no)
        {
            var box = new CompChart(no, 0, "");
            box.UpdateCompNoFromLevel();
            Assert.Equal(no, box.CompNo);
        }
    }
}
