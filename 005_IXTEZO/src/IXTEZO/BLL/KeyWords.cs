/*
 * Builds one comma-separated string of keyword terms from eleven text inputs, where each term is
 * zhongyao joined with one or more of the other inputs. GetKeyWordsGenius runs a fixed sequence of
 * independent if-blocks, roughly grouped by how many inputs a term joins: two, then three, four,
 * five, and finally six or seven. Each block whose inputs are all non-empty appends a comma and
 * its term, and the method then strips the single leading comma. The result depends only on which
 * inputs are empty, on their text and on the textual order of the blocks. No state is kept between
 * calls, and the class has no fields.
 */
using IXTEZO.OConfig;

namespace IXTEZO.BLL
{
    /// <summary>
    /// Í¨ÓÃ¹¦ÄÜµÄÒµÎñÂß¼­Àà¡£
    /// </summary>
    public abstract class KeyWords
    {
        /// <summary>
        /// Static, so it is called as KeyWords.GetKeyWordsGenius with no instance. Each argument
        /// acts both as a flag (empty or not) and as the text spliced into terms. No trimming, case
        /// folding or validation is done, so a single space counts as present and is copied as is.
        /// Worked example: zhongyao "A", yaowei "B", jufang "C" and every other argument "" yield
        /// "BA,AC,BAC". Those come from the yaowei+zhongyao, zhongyao+jufang and
        /// yaowei+zhongyao+jufang blocks, in that order.
        /// </summary>
        public static string GetKeyWordsGenius(string yysnyi, string zhongxi, string jibenmc, string fuzhuyao, string yaowei, string zhongyao, string jufang, string yaojiannum, string Unit, string clinicalCategoier1None1, string clinicalCategory1_Over1)
        {
            // s collects terms, each prefixed with a comma. Starting from "" rather than null
            // keeps the final s.Length check from ever meeting a null reference.
            string s = "";
            // Every condition in the method includes zhongyao != "", so an empty zhongyao makes
            // every block fail and the method returns "". The != test is string equality, so null
            // does not equal "" and counts as present. Concatenating null adds no text, so a null
            // argument passes the test but contributes nothing to the term.
            if (yaowei != "" && zhongyao != "")
            {
                // Parts inside a term are joined with no separator, so yaowei "B" and zhongyao "A"
                // give "BA". Only whole terms are separated, by the comma written in front of each
                // one.
                s = s + "," + yaowei + zhongyao;
            }
            if (Unit != "" && zhongyao != "")
            {
                s = s + "," + Unit + zhongyao;
            }
            if (yaojiannum != "" && zhongyao != "")
            {
                s = s + "," + yaojiannum + zhongyao;
            }
            if (clinicalCategory1_Over1 != "" && zhongyao != "")
            {
                s = s + "," + clinicalCategory1_Over1 + zhongyao;
            }
            // In the terms here, jufang, fuzhuyao, jibenmc and clinicalCategoier1None1 are placed
            // after zhongyao. yaowei, Unit, yaojiannum, clinicalCategory1_Over1, zhongxi and
            // yysnyi go before it. Swapping operands in a line changes the emitted text, not just
            // the test.
            if (zhongyao != "" && jufang != "")
            {
                s = s + "," + zhongyao + jufang;
            }
            if (zhongyao != "" && fuzhuyao != "")
            {
                s = s + "," + zhongyao + fuzhuyao;
            }
            if (zhongyao != "" && jibenmc != "")
            {
                s = s + "," + zhongyao + jibenmc;
            }
            if (zhongxi != "" && zhongyao != "")
            {
                s = s + "," + zhongxi + zhongyao;
            }
            if (yysnyi != "" && zhongyao != "")
            {
                s = s + "," + yysnyi + zhongyao;
            }
            if (zhongyao != "" && clinicalCategoier1None1 != "")
            {
                s = s + "," + zhongyao + clinicalCategoier1None1;
            }

            // Three-part terms begin here. Blocks are tested independently, so inputs that satisfy
            // a larger block also produce its smaller sub-terms earlier in the string. Example:
            // zhongxi "X", yaowei "B" and zhongyao "A" give ",BA" from the first two-part block
            // and ",XA" from the zhongxi+zhongyao block. This block then adds ",XBA", so the
            // result is "BA,XA,XBA".
            if (zhongxi != "" && yaowei != "" && zhongyao != "")
            {
                s = s + "," + zhongxi + yaowei + zhongyao;
            }
            if (Unit != "" && yaowei != "" && zhongyao != "")
            {
                s = s + "," + Unit + yaowei + zhongyao;
            }
            if (yaojiannum != "" && yaowei != "" && zhongyao != "")
            {
                s = s + "," + yaojiannum + yaowei + zhongyao;
            }
            if (clinicalCategory1_Over1 != "" && yaowei != "" && zhongyao != "")
            {
                s = s + "," + clinicalCategory1_Over1 + yaowei + zhongyao;
            }
            if (yaowei != "" && zhongyao != "" && jufang != "")
            {
                s = s + "," + yaowei + zhongyao + jufang;
            }
            if (yaowei != "" && zhongyao != "" && fuzhuyao != "")
            {
                s = s + "," + yaowei + zhongyao + fuzhuyao;
            }
            if (yaowei != "" && zhongyao != "" && clinicalCategoier1None1 != "")
            {
                s = s + "," + yaowei + zhongyao + clinicalCategoier1None1;
            }
            if (yaowei != "" && zhongyao != "" && jibenmc != "")
            {
                s = s + "," + yaowei + zhongyao + jibenmc;
            }
            // Only combinations that have their own block are ever produced. No block anywhere in
            // the method joins two of jufang, fuzhuyao, jibenmc and clinicalCategoier1None1, so a
            // term carries at most one of them. A new combination therefore needs a new if-block
            // in the wanted position.
            if (Unit != "" && yaojiannum != "" && zhongyao != "")
            {
                s = s + "," + Unit + yaojiannum + zhongyao;
            }
            if (clinicalCategory1_Over1 != "" && yaojiannum != "" && zhongyao != "")
            {
                s = s + "," + clinicalCategory1_Over1 + yaojiannum + zhongyao;
            }
            if (yaojiannum != "" && zhongyao != "" && jufang != "")
            {
                s = s + "," + yaojiannum + zhongyao + jufang;
            }
            if (yaojiannum != "" && zhongyao != "" && fuzhuyao != "")
            {
                s = s + "," + yaojiannum + zhongyao + fuzhuyao;
            }
            if (yaojiannum != "" && zhongyao != "" && jibenmc != "")
            {
                s = s + "," + yaojiannum + zhongyao + jibenmc;
            }
            if (yaojiannum != "" && zhongyao != "" && clinicalCategoier1None1 != "")
            {
                s = s + "," + yaojiannum + zhongyao + clinicalCategoier1None1;
            }
            if (yaojiannum != "" && zhongxi != "" && zhongyao != "")
            {
                s = s + "," + yaojiannum + zhongxi + zhongyao;
            }
            if (clinicalCategory1_Over1 != "" && zhongxi != "" && zhongyao != "")
            {
                s = s + "," + clinicalCategory1_Over1 + zhongxi + zhongyao;
            }
            if (yysnyi != "" && yaowei != "" && zhongyao != "")
            {
                s = s + "," + yysnyi + yaowei + zhongyao;
            }
            if (yysnyi != "" && zhongxi != "" && zhongyao != "")
            {
                s = s + "," + yysnyi + zhongxi + zhongyao;
            }
            if (yysnyi != "" && yaojiannum != "" && zhongyao != "")
            {
                s = s + "," + yysnyi + yaojiannum + zhongyao;
            }
            if (yysnyi != "" && clinicalCategory1_Over1 != "" && zhongyao != "")
            {
                s = s + "," + yysnyi + clinicalCategory1_Over1 + zhongyao;
            }
            if (clinicalCategory1_Over1 != "" && zhongyao != "" && clinicalCategoier1None1 != "")
            {
                // clinicalCategory1_Over1 and clinicalCategoier1None1 are different parameters and
                // sit on opposite sides of zhongyao. Both can therefore appear in one term: "P",
                // "A" and "Q" for clinicalCategory1_Over1, zhongyao and clinicalCategoier1None1
                // give "PAQ".
                s = s + "," + clinicalCategory1_Over1 + zhongyao + clinicalCategoier1None1;
            }
            ///////4有
            if (zhongxi != "" && yaowei != "" && zhongyao != "" && jufang != "")
            {
                // Four-part terms begin with this block. As before, each needs all four inputs
                // non-empty, and matching it does not stop the two- and three-part blocks above
                // from having already appended their own terms.
                s = s + "," + zhongxi + yaowei + zhongyao + jufang;
            }
            if (zhongxi != "" && yaowei != "" && zhongyao != "" && jibenmc != "")
            {
                s = s + "," + zhongxi + yaowei + zhongyao + jibenmc;
            }
            if (zhongxi != "" && yaowei != "" && zhongyao != "" && fuzhuyao != "")
            {
                s = s + "," + zhongxi + yaowei + zhongyao + fuzhuyao;
            }
            if (yaojiannum != "" && zhongxi != "" && yaowei != "" && zhongyao != "")
            {
                s = s + "," + yaojiannum + zhongxi + yaowei + zhongyao;
            }
            if (yaojiannum != "" && clinicalCategory1_Over1 != "" && yaowei != "" && zhongyao != "")
            {
                s = s + "," + yaojiannum + clinicalCategory1_Over1 + yaowei + zhongyao;
            }
            if (yaojiannum != "" && yaowei != "" && zhongyao != "" && jufang != "")
            {
                s = s + "," + yaojiannum + yaowei + zhongyao + jufang;
            }
            if (yysnyi != "" && yaojiannum != "" && yaowei != "" && zhongyao != "")
            {
                s = s + "," + yysnyi + yaojiannum + yaowei + zhongyao;
            }
            if (zhongxi != "" && yaowei != "" && zhongyao != "" && clinicalCategoier1None1 != "")
            {
                s = s + "," + zhongxi + yaowei + zhongyao + clinicalCategoier1None1;
            }
            if (yaojiannum != "" && yaowei != "" && zhongyao != "" && jibenmc != "")
            {
                s = s + "," + yaojiannum + yaowei + zhongyao + jibenmc;
            }
            if (yaojiannum != "" && yaowei != "" && zhongyao != "" && fuzhuyao != "")
            {
                s = s + "," + yaojiannum + yaowei + zhongyao + fuzhuyao;
            }
            if (Unit != "" && yaojiannum != "" && yaowei != "" && zhongyao != "")
            {
                s = s + "," + Unit + yaojiannum + yaowei + zhongyao;
            }
            if (Unit != "" && yaowei != "" && zhongyao != "" && jufang != "")
            {
                s = s + "," + Unit + yaowei + zhongyao + jufang;
            }
            if (Unit != "" && yaowei != "" && zhongyao != "" && fuzhuyao != "")
            {
                s = s + "," + Unit + yaowei + zhongyao + fuzhuyao;
            }
            if (Unit != "" && yaowei != "" && zhongyao != "" && jibenmc != "")
            {
                s = s + "," + Unit + yaowei + zhongyao + jibenmc;
            }
            if (yysnyi != "" && zhongxi != "" && yaowei != "" && zhongyao != "")
            {
                s = s + "," + yysnyi + zhongxi + yaowei + zhongyao;
            }
            if (clinicalCategory1_Over1 != "" && zhongxi != "" && zhongyao != "" && clinicalCategoier1None1 != "")
            {
                s = s + "," + clinicalCategory1_Over1 + zhongxi + zhongyao + clinicalCategoier1None1;
            }
            if (clinicalCategory1_Over1 != "" && zhongxi != "" && yaowei != "" && zhongyao != "")
            {
                s = s + "," + clinicalCategory1_Over1 + zhongxi + yaowei + zhongyao;
            }
            if (clinicalCategory1_Over1 != "" && zhongxi != "" && zhongyao != "" && jibenmc != "")
            {
                s = s + "," + clinicalCategory1_Over1 + zhongxi + zhongyao + jibenmc;
            }
            if (clinicalCategory1_Over1 != "" && zhongxi != "" && zhongyao != "" && fuzhuyao != "")
            {
                s = s + "," + clinicalCategory1_Over1 + zhongxi + zhongyao + fuzhuyao;
            }
            if (clinicalCategory1_Over1 != "" && zhongxi != "" && zhongyao != "" && jufang != "")
            {
                s = s + "," + clinicalCategory1_Over1 + zhongxi + zhongyao + jufang;
            }
            if (clinicalCategory1_Over1 != "" && yaowei != "" && zhongyao != "" && jufang != "")
            {
                s = s + "," + clinicalCategory1_Over1 + yaowei + zhongyao + jufang;
            }
            if (clinicalCategory1_Over1 != "" && yaowei != "" && zhongyao != "" && jibenmc != "")
            {
                s = s + "," + clinicalCategory1_Over1 + yaowei + zhongyao + jibenmc;
            }
            if (yysnyi != "" && clinicalCategory1_Over1 != "" && yaowei != "" && zhongyao != "")
            {
                s = s + "," + yysnyi + clinicalCategory1_Over1 + yaowei + zhongyao;
            }
            // The order of the leading inputs is not uniform between blocks. This block puts
            // zhongxi before clinicalCategory1_Over1, while the earlier block with the same four
            // inputs leads with clinicalCategory1_Over1. With zhongxi "X", clinicalCategory1_Over1
            // "P", zhongyao "A" and clinicalCategoier1None1 "Q", both "PXAQ" and "XPAQ" are
            // appended.
            if (zhongxi != "" && clinicalCategory1_Over1 != "" && zhongyao != "" && clinicalCategoier1None1 != "")
            {
                s = s + "," + zhongxi + clinicalCategory1_Over1 + zhongyao + clinicalCategoier1None1;
            }
            if (clinicalCategory1_Over1 != "" && yaowei != "" && zhongyao != "" && fuzhuyao != "")
            {
                s = s + "," + clinicalCategory1_Over1 + yaowei + zhongyao + fuzhuyao;
            }
            if (clinicalCategory1_Over1 != "" && yaojiannum != "" && yaowei != "" && zhongyao != "")
            {
                s = s + "," + clinicalCategory1_Over1 + yaojiannum + yaowei + zhongyao;
            }
            if (Unit != "" && clinicalCategory1_Over1 != "" && yaowei != "" && zhongyao != "")
            {
                s = s + "," + Unit + clinicalCategory1_Over1 + yaowei + zhongyao;
            }
            if (Unit != "" && clinicalCategory1_Over1 != "" && zhongyao != "" && jufang != "")
            {
                s = s + "," + Unit + clinicalCategory1_Over1 + zhongyao + jufang;
            }
            if (Unit != "" && clinicalCategory1_Over1 != "" && zhongyao != "" && fuzhuyao != "")
            {
                s = s + "," + Unit + clinicalCategory1_Over1 + zhongyao + fuzhuyao;
            }
            if (Unit != "" && clinicalCategory1_Over1 != "" && zhongyao != "" && jibenmc != "")
            {
                s = s + "," + Unit + clinicalCategory1_Over1 + zhongyao + jibenmc;
            }
            if (yaojiannum != "" && yaowei != "" && zhongyao != "" && clinicalCategoier1None1 != "")
            {
                s = s + "," + yaojiannum + yaowei + zhongyao + clinicalCategoier1None1;
            }
            if (Unit != "" && yaojiannum != "" && zhongyao != "" && jufang != "")
            {
                s = s + "," + Unit + yaojiannum + zhongyao + jufang;
            }
            if (Unit != "" && yaojiannum != "" && zhongyao != "" && jibenmc != "")
            {
                s = s + "," + Unit + yaojiannum + zhongyao + jibenmc;
            }
            if (Unit != "" && yaojiannum != "" && zhongyao != "" && fuzhuyao != "")
            {
                s = s + "," + Unit + yaojiannum + zhongyao + fuzhuyao;
            }
            if (yaojiannum != "" && clinicalCategory1_Over1 != "" && zhongyao != "" && jufang != "")
            {
                s = s + "," + yaojiannum + clinicalCategory1_Over1 + zhongyao + jufang;
            }
            if (yaojiannum != "" && clinicalCategory1_Over1 != "" && zhongyao != "" && jibenmc != "")
            {
                s = s + "," + yaojiannum + clinicalCategory1_Over1 + zhongyao + jibenmc;
            }
            if (yaojiannum != "" && clinicalCategory1_Over1 != "" && zhongyao != "" && fuzhuyao != "")
            {
                s = s + "," + yaojiannum + clinicalCategory1_Over1 + zhongyao + fuzhuyao;
            }
            if (clinicalCategory1_Over1 != "" && yaowei != "" && zhongyao != "" && clinicalCategoier1None1 != "")
            {
                // Appends clinicalCategory1_Over1, yaowei, zhongyao and clinicalCategoier1None1 in
                // that order. It is the last four-part block, so later output comes only from the
                // larger combinations below.
                s = s + "," + clinicalCategory1_Over1 + yaowei + zhongyao + clinicalCategoier1None1;
            }
            //// 5个有
            if (zhongxi != "" && clinicalCategory1_Over1 != "" && yaowei != "" && zhongyao != "" && jibenmc != "")
            {
                s = s + "," + zhongxi + clinicalCategory1_Over1 + yaowei + zhongyao + jibenmc;
            }
            // Five-part blocks continue here. Because yaowei, when present, is placed directly
            // before zhongyao, zhongxi "X", clinicalCategory1_Over1 "P", yaowei "B", zhongyao "A"
            // and jufang "C" give "XPBAC".
            if (zhongxi != "" && clinicalCategory1_Over1 != "" && yaowei != "" && zhongyao != "" && jufang != "")
            {
                s = s + "," + zhongxi + clinicalCategory1_Over1 + yaowei + zhongyao + jufang;
            }
            if (zhongxi != "" && clinicalCategory1_Over1 != "" && yaowei != "" && zhongyao != "" && fuzhuyao != "")
            {
                s = s + "," + zhongxi + clinicalCategory1_Over1 + yaowei + zhongyao + fuzhuyao;
            }
            if (yaojiannum != "" && zhongxi != "" && yaowei != "" && zhongyao != "" && jibenmc != "")
            {
                s = s + "," + yaojiannum + zhongxi + yaowei + zhongyao + jibenmc;
            }
            if (yaojiannum != "" && zhongxi != "" && yaowei != "" && zhongyao != "" && fuzhuyao != "")
            {
                s = s + "," + yaojiannum + zhongxi + yaowei + zhongyao + fuzhuyao;
            }
            if (yaojiannum != "" && zhongxi != "" && yaowei != "" && zhongyao != "" && jufang != "")
            {
                s = s + "," + yaojiannum + zhongxi + yaowei + zhongyao + jufang;
            }
            if (yysnyi != "" && yaojiannum != "" && zhongxi != "" && yaowei != "" && zhongyao != "")
            {
                s = s + "," + yysnyi + yaojiannum + zhongxi + yaowei + zhongyao;
            }
            if (Unit != "" && yaojiannum != "" && yaowei != "" && zhongyao != "" && jufang != "")
            {
                s = s + "," + Unit + yaojiannum + yaowei + zhongyao + jufang;
            }
            if (Unit != "" && yaojiannum != "" && zhongxi != "" && yaowei != "" && zhongyao != "")
            {
                s = s + "," + Unit + yaojiannum + zhongxi + yaowei + zhongyao;
            }
            if (Unit != "" && yaojiannum != "" && zhongxi != "" && zhongyao != "" && jufang != "")
            {
                s = s + "," + Unit + yaojiannum + zhongxi + zhongyao + jufang;
            }
            if (Unit != "" && yaojiannum != "" && zhongxi != "" && zhongyao != "" && jibenmc != "")
            {
                s = s + "," + Unit + yaojiannum + zhongxi + zhongyao + jibenmc;
            }
            if (Unit != "" && yaojiannum != "" && zhongxi != "" && zhongyao != "" && fuzhuyao != "")
            {
                s = s + "," + Unit + yaojiannum + zhongxi + zhongyao + fuzhuyao;
            }
            if (Unit != "" && yaojiannum != "" && clinicalCategory1_Over1 != "" && yaowei != "" && zhongyao != "")
            {
                s = s + "," + Unit + yaojiannum + clinicalCategory1_Over1 + yaowei + zhongyao;
            }
            if (yysnyi != "" && clinicalCategory1_Over1 != "" && zhongxi != "" && yaowei != "" && zhongyao != "")
            {
                s = s + "," + yysnyi + clinicalCategory1_Over1 + zhongxi + yaowei + zhongyao;
            }
            if (Unit != "" && yaojiannum != "" && clinicalCategory1_Over1 != "" && zhongyao != "" && jufang != "")
            {
                s = s + "," + Unit + yaojiannum + clinicalCategory1_Over1 + zhongyao + jufang;
            }
            if (Unit != "" && yaojiannum != "" && clinicalCategory1_Over1 != "" && zhongyao != "" && jibenmc != "")
            {
                s = s + "," + Unit + yaojiannum + clinicalCategory1_Over1 + zhongyao + jibenmc;
            }
            if (Unit != "" && yaojiannum != "" && clinicalCategory1_Over1 != "" && zhongyao != "" && fuzhuyao != "")
            {
                s = s + "," + Unit + yaojiannum + clinicalCategory1_Over1 + zhongyao + fuzhuyao;
            }
            if (Unit != "" && yaojiannum != "" && clinicalCategory1_Over1 != "" && zhongxi != "" && zhongyao != "")
            {
                s = s + "," + Unit + yaojiannum + clinicalCategory1_Over1 + zhongxi + zhongyao;
            }
            if (yaojiannum != "" && clinicalCategory1_Over1 != "" && yaowei != "" && zhongyao != "" && jufang != "")
            {
                s = s + "," + yaojiannum + clinicalCategory1_Over1 + yaowei + zhongyao + jufang;
            }
            if (yaojiannum != "" && clinicalCategory1_Over1 != "" && yaowei != "" && zhongyao != "" && jibenmc != "")
            {
                s = s + "," + yaojiannum + clinicalCategory1_Over1 + yaowei + zhongyao + jibenmc;
            }
            if (yysnyi != "" && zhongxi != "" && clinicalCategory1_Over1 != "" && yaowei != "" && zhongyao != "")
            {
                s = s + "," + yysnyi + zhongxi + clinicalCategory1_Over1 + yaowei + zhongyao;
            }
            if (yaojiannum != "" && clinicalCategory1_Over1 != "" && yaowei != "" && zhongyao != "" && fuzhuyao != "")
            {
                s = s + "," + yaojiannum + clinicalCategory1_Over1 + yaowei + zhongyao + fuzhuyao;
            }
            if (yaojiannum != "" && clinicalCategory1_Over1 != "" && yaowei != "" && zhongyao != "" && jibenmc != "")
            {
                s = s + "," + yaojiannum + clinicalCategory1_Over1 + yaowei + zhongyao + jibenmc;
            }
            if (yaojiannum != "" && clinicalCategory1_Over1 != "" && yaowei != "" && zhongyao != "" && jufang != "")
            {
                s = s + "," + yaojiannum + clinicalCategory1_Over1 + yaowei + zhongyao + jufang;
            }
            if (yaojiannum != "" && clinicalCategory1_Over1 != "" && yaowei != "" && zhongyao != "" && clinicalCategoier1None1 != "")
            {
                s = s + "," + yaojiannum + clinicalCategory1_Over1 + yaowei + zhongyao + clinicalCategoier1None1;
            }
            if (yaojiannum != "" && zhongxi != "" && yaowei != "" && zhongyao != "" && clinicalCategoier1None1 != "")
            {
                s = s + "," + yaojiannum + zhongxi + yaowei + zhongyao + clinicalCategoier1None1;
            }
            if (clinicalCategory1_Over1 != "" && zhongxi != "" && yaowei != "" && zhongyao != "" && clinicalCategoier1None1 != "")
            {
                s = s + "," + clinicalCategory1_Over1 + zhongxi + yaowei + zhongyao + clinicalCategoier1None1;
            }
            if (zhongxi != "" && clinicalCategory1_Over1 != "" && yaowei != "" && zhongyao != "" && clinicalCategoier1None1 != "")
            {
                s = s + "," + zhongxi + clinicalCategory1_Over1 + yaowei + zhongyao + clinicalCategoier1None1;
            }
            // Six-part terms start here, but grouping is by position only: some blocks further
            // down join five inputs. Any reordering of blocks changes the order of terms in the
            // returned string.
            if (yaojiannum != "" && zhongxi != "" && clinicalCategory1_Over1 != "" && yaowei != "" && zhongyao != "" && jibenmc != "")
            {
                s = s + "," + yaojiannum + zhongxi + clinicalCategory1_Over1 + yaowei + zhongyao + jibenmc;
            }
            if (yaojiannum != "" && zhongxi != "" && clinicalCategory1_Over1 != "" && yaowei != "" && zhongyao != "" && fuzhuyao != "")
            {
                s = s + "," + yaojiannum + zhongxi + clinicalCategory1_Over1 + yaowei + zhongyao + fuzhuyao;
            }
            if (yaojiannum != "" && zhongxi != "" && yaowei != "" && zhongyao != "" && jufang != "")
            {
                s = s + "," + yaojiannum + zhongxi + yaowei + zhongyao + jufang;
            }
            if (yaojiannum != "" && clinicalCategory1_Over1 != "" && zhongxi != "" && yaowei != "" && zhongyao != "" && jibenmc != "")
            {
                s = s + "," + yaojiannum + clinicalCategory1_Over1 + zhongxi + yaowei + zhongyao + jibenmc;
            }
            if (yaojiannum != "" && clinicalCategory1_Over1 != "" && zhongxi != "" && yaowei != "" && zhongyao != "" && fuzhuyao != "")
            {
                s = s + "," + yaojiannum + clinicalCategory1_Over1 + zhongxi + yaowei + zhongyao + fuzhuyao;
            }
            if (yaojiannum != "" && clinicalCategory1_Over1 != "" && zhongxi != "" && yaowei != "" && zhongyao != "" && jufang != "")
            {
                s = s + "," + yaojiannum + clinicalCategory1_Over1 + zhongxi + yaowei + zhongyao + jufang;
            }
            if (yysnyi != "" && yaojiannum != "" && zhongxi != "" && clinicalCategory1_Over1 != "" && yaowei != "" && zhongyao != "")
            {
                s = s + "," + yysnyi + yaojiannum + zhongxi + clinicalCategory1_Over1 + yaowei + zhongyao;
            }
            if (Unit != "" && yaojiannum != "" && zhongxi != "" && yaowei != "" && zhongyao != "" && jibenmc != "")
            {
                s = s + "," + Unit + yaojiannum + zhongxi + yaowei + zhongyao + jibenmc;
            }
            if (Unit != "" && yaojiannum != "" && zhongxi != "" && yaowei != "" && zhongyao != "" && fuzhuyao != "")
            {
                s = s + "," + Unit + yaojiannum + zhongxi + yaowei + zhongyao + fuzhuyao;
            }
            if (Unit != "" && yaojiannum != "" && zhongxi != "" && yaowei != "" && zhongyao != "" && jufang != "")
            {
                s = s + "," + Unit + yaojiannum + zhongxi + yaowei + zhongyao + jufang;
            }
            if (Unit != "" && yaojiannum != "" && clinicalCategory1_Over1 != "" && yaowei != "" && zhongyao != "" && jibenmc != "")
            {
                s = s + "," + Unit + yaojiannum + clinicalCategory1_Over1 + yaowei + zhongyao + jibenmc;
            }
            if (Unit != "" && yaojiannum != "" && clinicalCategory1_Over1 != "" && yaowei != "" && zhongyao != "" && fuzhuyao != "")
            {
                s = s + "," + Unit + yaojiannum + clinicalCategory1_Over1 + yaowei + zhongyao + fuzhuyao;
            }
            if (Unit != "" && yaojiannum != "" && clinicalCategory1_Over1 != "" && yaowei != "" && zhongyao != "" && jufang != "")
            {
                s = s + "," + Unit + yaojiannum + clinicalCategory1_Over1 + yaowei + zhongyao + jufang;
            }
            if (yysnyi != "" && yaojiannum != "" && zhongxi != "" && clinicalCategory1_Over1 != "" && yaowei != "" && zhongyao != "")
            {
                s = s + "," + yysnyi + yaojiannum + zhongxi + clinicalCategory1_Over1 + yaowei + zhongyao;
            }
            if (Unit != "" && yaojiannum != "" && zhongxi != "" && clinicalCategory1_Over1 != "" && yaowei != "" && zhongyao != "")
            {
                s = s + "," + Unit + yaojiannum + zhongxi + clinicalCategory1_Over1 + yaowei + zhongyao;
            }
            if (Unit != "" && yaojiannum != "" && zhongxi != "" && clinicalCategory1_Over1 != "" && zhongyao != "" && jufang != "")
            {
                s = s + "," + Unit + yaojiannum + zhongxi + clinicalCategory1_Over1 + zhongyao + jufang;
            }
            if (Unit != "" && yaojiannum != "" && zhongxi != "" && clinicalCategory1_Over1 != "" && zhongyao != "" && jibenmc != "")
            {
                s = s + "," + Unit + yaojiannum + zhongxi + clinicalCategory1_Over1 + zhongyao + jibenmc;
            }
            if (Unit != "" && yaojiannum != "" && zhongxi != "" && clinicalCategory1_Over1 != "" && zhongyao != "" && fuzhuyao != "")
            {
                s = s + "," + Unit + yaojiannum + zhongxi + clinicalCategory1_Over1 + zhongyao + fuzhuyao;
            }
            if (yaojiannum != "" && clinicalCategory1_Over1 != "" && zhongxi != "" && yaowei != "" && zhongyao != "" && clinicalCategoier1None1 != "")
            {
                s = s + "," + yaojiannum + clinicalCategory1_Over1 + zhongxi + yaowei + zhongyao + clinicalCategoier1None1;
            }
            if (yaojiannum != "" && zhongxi != "" && clinicalCategory1_Over1 != "" && yaowei != "" && zhongyao != "" && clinicalCategoier1None1 != "")
            {
                s = s + "," + yaojiannum + zhongxi + clinicalCategory1_Over1 + yaowei + zhongyao + clinicalCategoier1None1;
            }
            // Seven-part terms, the largest in the method. Each needs Unit, yaojiannum, zhongxi,
            // clinicalCategory1_Over1, yaowei and zhongyao plus one of jibenmc, fuzhuyao or
            // jufang.
            if (Unit != "" && yaojiannum != "" && zhongxi != "" && clinicalCategory1_Over1 != "" && yaowei != "" && zhongyao != "" && jibenmc != "")
            {
                s = s + "," + Unit + yaojiannum + zhongxi + clinicalCategory1_Over1 + yaowei + zhongyao + jibenmc;
            }
            if (Unit != "" && yaojiannum != "" && clinicalCategory1_Over1 != "" && zhongxi != "" && yaowei != "" && zhongyao != "" && jibenmc != "")
            {
                s = s + "," + Unit + yaojiannum + clinicalCategory1_Over1 + zhongxi + yaowei + zhongyao + jibenmc;
            }
            if (Unit != "" && yaojiannum != "" && zhongxi != "" && clinicalCategory1_Over1 != "" && yaowei != "" && zhongyao != "" && fuzhuyao != "")
            {
                s = s + "," + Unit + yaojiannum + zhongxi + clinicalCategory1_Over1 + yaowei + zhongyao + fuzhuyao;
            }
            if (Unit != "" && yaojiannum != "" && clinicalCategory1_Over1 != "" && zhongxi != "" && yaowei != "" && zhongyao != "" && fuzhuyao != "")
            {
                s = s + "," + Unit + yaojiannum + clinicalCategory1_Over1 + zhongxi + yaowei + zhongyao + fuzhuyao;
            }
            if (Unit != "" && yaojiannum != "" && zhongxi != "" && clinicalCategory1_Over1 != "" && yaowei != "" && zhongyao != "" && jufang != "")
            {
                s = s + "," + Unit + yaojiannum + zhongxi + clinicalCategory1_Over1 + yaowei + zhongyao + jufang;
            }
            if (Unit != "" && yaojiannum != "" && clinicalCategory1_Over1 != "" && zhongxi != "" && yaowei != "" && zhongyao != "" && jufang != "")
            {
                s = s + "," + Unit + yaojiannum + clinicalCategory1_Over1 + zhongxi + yaowei + zhongyao + jufang;
            }

            // s is non-empty only if at least one block matched. The result is not de-duplicated:
            // if two inputs hold the same text, different blocks can emit identical terms, and all
            // of them are kept.
            if (s.Length > 0)
            {
                // Substring(1, Length - 1) drops just the first character, the comma written
                // before the first term, so ",BA,AC" becomes "BA,AC". The guard is needed because
                // on an empty s this call would throw ArgumentOutOfRangeException.
                s = s.Substring(1, s.Length - 1);
            }
            // The result is "" when no block matched, for instance whenever zhongyao is empty.
            // Otherwise it has no leading comma.
            return s;
        }
    }
}
