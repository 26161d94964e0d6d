/*
 * Builds SQL text from a list of lines that can be appended, inserted or removed. QueryCommand
 * joins the lines, each followed by a newline.
 */
using System.Collections.Generic;
using System.Text;

namespace Braradex.DataAccess.Hibernate.Helpers
{
    public class QueryPart
    {
        private List<string> content;

        public QueryPart()
        {
            content = new List<string>();
        }

        public QueryPart(string qry):this()
        {
            content.Add(qry);
        }

        public QueryPart(QueryPart queryPart)
        {
            // Copies the list, so later edits to either part leave the other unchanged.
            content = new List<string>(queryPart.Content);
        }

        public QueryPart Append(string qryLine)
        {
            content.Add(qryLine);
            return this;
        }

        public QueryPart Append(QueryPart queryPart)
        {
            // Adds the other part's text as it is now, as a single entry. Its later edits do not
            // show here, and its lines keep their trailing newlines.
            content.Add(queryPart.QueryCommand);
            return this;
        }


        public QueryPart Insert(int index, string qryLine)
        {
            content.Insert(index, qryLine);

            return this;
        }

        public void Remove(int index)
        {
            content.RemoveAt(index);
        }

        public string QueryCommand
        {
            get
            {
                var sb = new StringBuilder();
                foreach (var line in content)
                {
                    sb.AppendLine(line);
                }
                return sb.ToString();
            }
        }

        /// <summary>
        /// Returns the live list, not a copy, so edits made through it change the command.
        /// </summary>
        public List<string> Content
        {
            get
            {
                return content;
            }
        }

        public override string ToString()
        {
            return QueryCommand;
        }
                
    }
}
