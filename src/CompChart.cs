/*
 * Holds one flowchart component, with its number, type, text, bounds and selection flag. The
 * number encodes both a level and a branch: negative values mean the left branch, values above 100
 * the right branch, and anything else the main branch. GetLevel, ComLevel and GetBranchType decode
 * it using the same thresholds.
 */
using System;
using System.Drawing;

namespace ZxFlowChart
{
    public class CompChart
    {
        /// <summary>
        /// 序号: 正数(级别)/负数(左分支级别)/大数(右分支级别 = 100+级别)
        /// </summary>
        public int CompNo { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        public int CompType { get; set; }

        /// <summary>
        /// 组件文本
        /// </summary>
        public string CompText { get; set; }

        /// <summary>
        /// 组件边界
        /// </summary>
        public Rectangle Bounds { get; set; }

        /// <summary>
        /// 是否选中
        /// </summary>
        public bool IsSelected { get; set; }

        /// <summary>
        /// 根据序号计算出的级别
        /// </summary>
        public int ComLevel
        {
            get
            {
                // Recomputed on each read, so it always follows the current CompNo.
                return GetLevel();
            }
        }

        public CompChart()
        {
            // CompNo and CompType stay 0, which decodes as main branch, level 0.
            CompText = "";
            IsSelected = false;
        }

        public CompChart(int no, int type, string text)
        {
            CompNo = no;
            CompType = type;
            CompText = text;
            IsSelected = false;
        }

        /// <summary>
        /// 从CompNo计算出级别
        /// </summary>
        public int GetLevel()
        {
            // For example, -3 gives 3 and 105 gives 5. Exactly 100 is not above 100, so it is main
            // level 100.
            if (CompNo < 0)
                return Math.Abs(CompNo);
            else if (CompNo > 100)
                return CompNo - 100;
            else
                return CompNo;
        }

        /// <summary>
        /// 根据Level更新CompNo（保持符号）
        /// </summary>
        public void UpdateCompNoFromLevel()
        {
            // The level is decoded first and then re-encoded with the original sign, so 105 gives
            // 5 and is written back as 100+5.
            int level = GetLevel();
            if (CompNo < 0)
            {
                CompNo = -level;
            }
            else if (CompNo > 100)
            {
                CompNo = 100 + level;
            }
            else
            {
                CompNo = level;
            }
        }

        /// <summary>
        /// 获取分支类型: Main, Left, Right
        /// </summary>
        public BranchType GetBranchType()
        {
            // Zero and 100 fall through to Main.
            if (CompNo < 0)
                return BranchType.Left;
            else if (CompNo > 100)
                return BranchType.Right;
            else
                return BranchType.Main;
        }
    }
}
