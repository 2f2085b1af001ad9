/*
 * Joins SQL condition strings into one WHERE-clause text and counts how many were added. When
 * nothing was added, it returns a fixed fallback text.
 */
using System.Text;

namespace RegelneefShared
{
    public class SqlWhereBuilder
    {
        private int clauseCount;
        public int ClauseCount
        {
            get { return clauseCount; }
        }

        private StringBuilder sb = new StringBuilder();
        private string dummyClause = "";

        public SqlWhereBuilder()
        {
        }

        /// <summary>
        /// dummyClause is what ToString returns when no clause text was added. With the
        /// parameterless constructor, that fallback is an empty string.
        /// </summary>
        public SqlWhereBuilder(string dummyClause)
        {
            this.dummyClause = dummyClause;
        }

        /// <summary>
        /// The separator depends only on whether any text exists yet, so mixing NewAnd and NewOr
        /// gives a flat string without parentheses. For example, NewAnd("a=1"), NewOr("b=2"),
        /// NewAnd("c=3") yields "a=1 OR b=2 AND c=3", which SQL reads as a=1 OR (b=2 AND c=3). An
        /// empty clause adds no text but still raises ClauseCount.
        /// </summary>
        public void NewAnd(string clause)
        {
            if (sb.Length > 0)
            {
                sb.Append(" AND ");
            }
            sb.Append(clause);
            clauseCount += 1;
        }

        public void NewOr(string clause)
        {
            if (sb.Length > 0)
            {
                sb.Append(" OR ");
            }
            sb.Append(clause);
            clauseCount += 1;
        }

        public override string ToString()
        {
            if (sb.Length > 0)
            {
                return sb.ToString();
            }
            else
            {
                return dummyClause;
            }
        }
    }
}
