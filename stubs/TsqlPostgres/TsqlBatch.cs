// Stand-in for SQL Server: reads a T-SQL text into tokens and statements (a batch needs no
// semicolons: a new statement starts at DECLARE, IF, ELSE, EXEC, INSERT, UPDATE, DELETE, SET @v
// and SELECT) and rewrites what PostgreSQL writes otherwise: SELECT TOP n, "Alias = expr" select
// items, ISNULL and EXEC of a procedure.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace TsqlPostgres
{
    /// <summary>
    /// Syntax beyond these rewrites, such as GETDATE(), + between strings or #name temporary
    /// tables, reaches PostgreSQL as written, where SQL Server would run it.
    /// </summary>
    public enum TokenKind { Word, Variable, Parameter, Text, Number, Symbol }

    public class Token
    {
        public TokenKind Kind;
        public string Value;
        public bool SpaceBefore;

        public Token(TokenKind kind, string value, bool spaceBefore = true)
        {
            Kind = kind;
            Value = value;
            SpaceBefore = spaceBefore;
        }

        public bool Is(string word)
        {
            return Kind == TokenKind.Word && string.Equals(Value, word, StringComparison.OrdinalIgnoreCase);
        }

        public bool IsSymbol(string symbol)
        {
            return Kind == TokenKind.Symbol && Value == symbol;
        }
    }

    public class TsqlBatch
    {
        /// <summary>
        /// WHILE, BEGIN, RETURN, WITH and MERGE are not starters, so unless a semicolon ends the
        /// statement before them they are joined to it; INSERT ... EXEC is split in two, because
        /// EXEC starts a new statement at the top level.
        /// </summary>
        private static readonly string[] Starters = { "declare", "if", "else", "exec", "execute", "insert", "delete" };

        public List<List<Token>> Statements = new List<List<Token>>();

        /// <summary>True when the text has variables or control flow, which only the interpreter runs.</summary>
        public bool NeedsInterpreter
        {
            get
            {
                return Statements.Any(s => s[0].Is("declare") || s[0].Is("if") || s.Any(t => t.Kind == TokenKind.Variable));
            }
        }

        public static TsqlBatch Parse(string sql)
        {
            var batch = new TsqlBatch();
            var current = new List<Token>();
            int depth = 0, caseDepth = 0;
            List<Token> tokens = Tokenize(sql);
            for (int index = 0; index < tokens.Count; index++)
            {
                Token token = tokens[index];
                if (token.IsSymbol("(")) depth++;
                if (token.IsSymbol(")")) depth--;
                if (token.Is("case")) caseDepth++;
                if (token.Is("end") && caseDepth > 0) caseDepth--;

                if (depth == 0 && caseDepth == 0 && token.IsSymbol(";"))
                {
                    batch.Add(current);
                    current = new List<Token>();
                    continue;
                }
                if (depth == 0 && caseDepth == 0 && current.Count > 0 && (StartsStatement(token, current) || IsVariableSet(tokens, index)))
                {
                    batch.Add(current);
                    current = new List<Token>();
                }
                current.Add(token);
            }
            batch.Add(current);
            foreach (List<Token> statement in batch.Statements)
                Rewrite(statement);
            return batch;
        }

        private void Add(List<Token> statement)
        {
            if (statement.Count > 0)
                Statements.Add(statement);
        }

        private static bool StartsStatement(Token token, List<Token> current)
        {
            Token previous = current[current.Count - 1];
            if (Starters.Any(token.Is))
                return true;
            if (token.Is("update"))
                return !previous.Is("for");
            if (!token.Is("select"))
                return false;
            if (previous.Is("union") || previous.Is("all") || previous.Is("except") || previous.Is("intersect"))
                return false;
            // INSERT INTO t (columns) SELECT ... is one statement.
            return !(current[0].Is("insert") && !current.Any(t => t.Is("select") || t.Is("values")));
        }

        /// <summary>"SET @v = ..." starts a statement; the SET of an UPDATE does not.</summary>
        private static bool IsVariableSet(List<Token> tokens, int index)
        {
            return tokens[index].Is("set") && index + 1 < tokens.Count && tokens[index + 1].Kind == TokenKind.Variable;
        }

        private static List<Token> Tokenize(string sql)
        {
            var raw = new List<Token>();
            int i = 0;
            bool space = false;
            while (i < sql.Length)
            {
                char c = sql[i];
                if (char.IsWhiteSpace(c)) { space = true; i++; continue; }
                if (c == '-' && i + 1 < sql.Length && sql[i + 1] == '-')
                {
                    while (i < sql.Length && sql[i] != '\n') i++;
                    space = true;
                    continue;
                }
                if (c == '/' && i + 1 < sql.Length && sql[i + 1] == '*')
                {
                    int close = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = close < 0 ? sql.Length : close + 2;
                    space = true;
                    continue;
                }
                int start = i;
                TokenKind kind;
                if (c == '\'')
                {
                    i++;
                    while (i < sql.Length && !(sql[i] == '\'' && (i + 1 >= sql.Length || sql[i + 1] != '\''))) i += sql[i] == '\'' ? 2 : 1;
                    i++;
                    kind = TokenKind.Text;
                }
                else if (c == '"' || c == '[')
                {
                    char close = c == '"' ? '"' : ']';
                    i = sql.IndexOf(close, i + 1);
                    i = i < 0 ? sql.Length : i + 1;
                    kind = TokenKind.Word;
                }
                else if (c == '@' && i + 1 < sql.Length && IsWordChar(sql[i + 1]))
                {
                    i++;
                    while (i < sql.Length && IsWordChar(sql[i])) i++;
                    kind = TokenKind.Variable;
                }
                else if (c == ':' && i + 1 < sql.Length && (char.IsLetter(sql[i + 1]) || sql[i + 1] == '_'))
                {
                    i++;
                    while (i < sql.Length && IsWordChar(sql[i])) i++;
                    kind = TokenKind.Parameter;
                }
                else if (char.IsDigit(c))
                {
                    while (i < sql.Length && (char.IsDigit(sql[i]) || sql[i] == '.')) i++;
                    kind = TokenKind.Number;
                }
                else if (IsWordChar(c))
                {
                    while (i < sql.Length && IsWordChar(sql[i])) i++;
                    kind = TokenKind.Word;
                }
                else
                {
                    string two = i + 1 < sql.Length ? sql.Substring(i, 2) : "";
                    i += two == "<>" || two == "<=" || two == ">=" || two == "!=" || two == "::" || two == "||" ? 2 : 1;
                    kind = TokenKind.Symbol;
                }
                string value = sql.Substring(start, i - start);
                // A [name] becomes a double-quoted name, which PostgreSQL matches with its exact
                // case, unlike SQL Server's bracketed names under a case-insensitive collation.
                if (value.StartsWith("[")) value = "\"" + value.Substring(1, value.Length - 2) + "\"";
                raw.Add(new Token(kind, value, space));
                space = false;
            }
            return raw;
        }

        private static bool IsWordChar(char c)
        {
            return char.IsLetterOrDigit(c) || c == '_' || c == '$' || c == '#';
        }

        private static void Rewrite(List<Token> statement)
        {
            // coalesce takes the common type of its arguments, while SQL Server's ISNULL returns
            // the type of its first argument, so mixed argument types can fail or convert
            // differently.
            for (int i = 0; i + 1 < statement.Count; i++)
                if (statement[i].Is("isnull") && statement[i + 1].IsSymbol("("))
                    statement[i].Value = "coalesce";

            if (statement[0].Is("exec") || statement[0].Is("execute"))
            {
                // EXEC proc a, b  ->  select * from proc(a, b)
                Token procedure = statement[1];
                var arguments = statement.Skip(2).ToList();
                statement.Clear();
                statement.AddRange(new[] { new Token(TokenKind.Word, "select"), new Token(TokenKind.Symbol, "*"), new Token(TokenKind.Word, "from"), procedure, new Token(TokenKind.Symbol, "(", false) });
                statement.AddRange(arguments);
                statement.Add(new Token(TokenKind.Symbol, ")", false));
                return;
            }
            if (!statement[0].Is("select"))
                return;

            int listStart = statement.Count > 1 && statement[1].Is("distinct") ? 2 : 1;
            if (listStart < statement.Count && statement[listStart].Is("top"))
            {
                // SELECT TOP n / TOP (n)  ->  ... LIMIT n
                bool parenthesised = statement[listStart + 1].IsSymbol("(");
                int count = parenthesised ? 4 : 2;
                Token limit = statement[listStart + (parenthesised ? 2 : 1)];
                statement.RemoveRange(listStart, count);
                statement.Add(new Token(TokenKind.Word, "limit"));
                statement.Add(new Token(TokenKind.Number, limit.Value));
            }

            // Select items "Alias = expr"  ->  "expr AS Alias", up to FROM at the top level.
            int depth = 0, itemStart = listStart;
            for (int i = listStart; i <= statement.Count; i++)
            {
                bool end = i == statement.Count || (depth == 0 && statement[i].Is("from"));
                if (i < statement.Count)
                {
                    if (statement[i].IsSymbol("(")) depth++;
                    if (statement[i].IsSymbol(")")) depth--;
                }
                if (end || (depth == 0 && statement[i].IsSymbol(",")))
                {
                    if (i - itemStart > 2 && statement[itemStart].Kind == TokenKind.Word && statement[itemStart + 1].IsSymbol("="))
                    {
                        Token alias = statement[itemStart];
                        statement.RemoveRange(itemStart, 2);
                        i -= 2;
                        statement.Insert(i, new Token(TokenKind.Word, "as"));
                        statement.Insert(i + 1, new Token(TokenKind.Word, alias.Value));
                        i += 2;
                    }
                    itemStart = i + 1;
                    if (end)
                        break;
                }
            }
        }

        public static string Render(IEnumerable<Token> tokens)
        {
            var sql = new StringBuilder();
            foreach (Token token in tokens)
            {
                if (token.SpaceBefore && sql.Length > 0)
                    sql.Append(' ');
                sql.Append(token.Value);
            }
            return sql.ToString();
        }

        /// <summary>The statements as one PostgreSQL text, separated by semicolons.</summary>
        public string ToPostgres()
        {
            return string.Join(";\n", Statements.Select(Render));
        }
    }
}
