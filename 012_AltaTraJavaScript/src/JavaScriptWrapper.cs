/*
 * Parses JavaScript text with the ANTLR JavaScriptLexer and JavaScriptParser, then walks the
 * resulting tree into a JavaScriptWrapper that holds source blocks, functions, variable
 * assignments and parse errors. After the tree walk, ParseAction scans the whole token stream a
 * second time for multi-line comments and //#region pairs. When refreshCodeCompleteData is set,
 * the same walk also feeds symbols and imported libraries into the shared static
 * JavaScriptCodeBrowser, bracketed by Prepare and CleanUp. The flags, test folder and current
 * parser live in static fields: each parse replaces them and ParseFromString resets the flags
 * afterwards, so parses are meant to run one at a time. ParseCondition follows the same lexing
 * path but hands the tree to a ConditionBuilder instead.
 */
using System.Collections.Generic;
using System;
using System.Reflection;
using System.IO;
using log4net;
using Antlr.Runtime.Tree;
using Antlr.Runtime;

namespace AltaTra.JavaScript
{
    public class JavaScriptWrapper
    {
        #region Entities
        /// <summary>
        /// An open //#region marker held on a stack until its //#endregion is found. The end field
        /// stays -1 because the closing line goes straight into a BlockInfo instead.
        /// </summary>
        public class Region
        {
            public string name;
            public int start;
            public int end;

            public Region(string name, int start, int end)
            {
                this.name = name;
                this.start = start;
                this.end = end;
            }
        }

        public class EndPoint
        {
            private int lastLineColumn;
            private int linesCount;

            #region Properties
            public int LastLineColumn
            {
                get { return lastLineColumn; }
            }
            public int LinesCount
            {
                get { return linesCount; }
            }
            #endregion

            public EndPoint(string s)
            {
                lastLineColumn = 0;
                linesCount = 0;
                for (int i = 0; i < s.Length; i++)
                    if (s[i] == '\n')
                    {
                        linesCount++;
                        lastLineColumn = 0;
                    }
                    else
                        lastLineColumn++;
            }
        }

        /// <summary>
        /// Describes one call expression tree. The call is valid only when the tree has exactly two
        /// children: the first child's token text becomes the name, and every child of the second
        /// becomes a FunctionCallParamInfo in source order. Any other child count leaves the call
        /// invalid, with a null name and an empty parameter list.
        /// </summary>
        public class FunctionCallInfo
        {
            private bool valid;
            private string errorText;
            private string name;
            private List<FunctionCallParamInfo> paramList = new List<FunctionCallParamInfo>();

            public FunctionCallInfo(CommonTree ctCall, CommonTokenStream cts, string errorText)
            {
                this.errorText = errorText;
                if (ctCall.ChildCount == 2)
                {
                    valid = true;
                    name = (ctCall.Children[0] as CommonTree).Token.Text;
                    CommonTree param = ctCall.Children[1] as CommonTree;
                    // An argument node that is missing or has no children still gives a valid
                    // call, just with an empty ParamList.
                    if(param!=null && param.Children!=null)
                        foreach (CommonTree p in param.Children)
                        {
                            FunctionCallParamInfo f = new FunctionCallParamInfo(p,cts);
                            paramList.Add(f);
                        }
                }
                else
                    valid = false;
            }

            #region Properties
            public bool IsValid
            {
                get { return valid; }
                set { valid = value; }
            }
            public string ErrorText
            {
                get { return errorText; }
                set { errorText = value; }
            }
            public string Name
            {
                get { return name; }
                set { name = value; }
            }
            public List<FunctionCallParamInfo> ParamList
            {
                get { return paramList; }
            }
            #endregion
        }

        /// <summary>
        /// Keeps one argument's tree node for type checks, together with the source text spanned by
        /// that node's tokens.
        /// </summary>
        public class FunctionCallParamInfo
        {
            private CommonTree ctParam;
            private string fullText;

            public FunctionCallParamInfo(CommonTree ctParam, CommonTokenStream cts)
            {
                this.ctParam = ctParam;
                
                // The text is built once here. GetFullText only returns the cached string, so
                // later changes to the token stream do not affect it.
                fullText = CommonTreeDump(ctParam, cts);
            }

            private string CommonTreeDump(CommonTree root, CommonTokenStream cts)
            {
                // Rebuilds the text from the token stream between the node's first and last token
                // indexes, inclusive, rather than from the tree. This keeps the argument's full
                // source form.
                string s = cts.ToString(root.TokenStartIndex, root.TokenStopIndex);

                return s;
            }

            public string GetFullText()
            {
                return fullText;
            }

            public bool IsBool()
            {
                return false;
            }
            public bool IsNum()
            {
                // Only the node's own root token is checked. An expression whose root is an
                // operator therefore counts as an object even when its operands are numeric
                // literals.
                return ctParam.Token.Type == TokenHexIntegerLiteral || ctParam.Token.Type==TokenDecimalLiteral || ctParam.Token.Type==TokenIntegerLiteral;
            }
            public bool IsString()
            {
                return ctParam.Token.Type==TokenStringLiteral;
            }
            public bool IsObject()
            {
                // The fallback for every node not recognised by the other checks, such as
                // identifiers, calls and compound expressions.
                return !IsBool() && !IsNum() && !IsString();
            }
        }

        /// <summary>
        /// A source span given as start and end line plus character position, taken from ANTLR
        /// token Line (1-based) and CharPositionInLine (0-based). Type stays Unspecified for
        /// multi-line comments. It is set to FunctionBody for braces, array literals and object
        /// literals, and to Region for //#region pairs.
        /// </summary>
        public class BlockInfo
        {
            public enum BlockType { Unspecified, FunctionBody, Region };
            public int lineStart;
            public int lineStartCharIndex;
            public int lineEnd;
            public int lineEndCharIndex;
            public string name;
            public BlockType type;

            public BlockInfo(int lineStart, int lineStartCharIndex, int lineEnd, int lineEndCharIndex, string name)
            {
                this.lineStart = lineStart;
                this.lineStartCharIndex = lineStartCharIndex;
                this.lineEnd = lineEnd;
                this.lineEndCharIndex = lineEndCharIndex;
                this.name = name;
            }

            /// <summary>
            /// Unnamed blocks get an empty name, so ToString and consumers never see null here.
            /// </summary>
            public BlockInfo(int lineStart, int lineStartCharIndex, int lineEnd, int lineEndCharIndex)
                : this(lineStart,lineStartCharIndex,lineEnd,lineEndCharIndex, "")
            {  }

            public override string ToString()
            {
                return string.Format("Block:{0}:{1}-{2}:{3}", lineStart, lineStartCharIndex, lineEnd, lineEndCharIndex);
            }
        }

        public class BlockInfoList : List<BlockInfo>
        {
            public BlockInfoList()
                : base()
            {
            }
        }

        /// <summary>
        /// A function found during the tree walk. Context is the dotted path of enclosing function
        /// and assignment names at that point, and name is empty for anonymous functions.
        /// </summary>
        public class FunctionInfo
        {
            public string name;
            public string context;
            public string comment;
            public BlockInfo block;

            public FunctionInfo(BlockInfo bi, string functionName, string context, string comment)
            {
                this.comment = comment;
                this.block = bi;
                this.name = functionName;
                this.context = context;
            }

            public FunctionInfo(BlockInfo bi, string functionName, string context)
                : this(bi, functionName, context, "")
            { }

            public override string ToString()
            {
                return string.Format("Function:({0}){1}, {2}", block.ToString(), name, context);
            }
        }

        public class FunctionInfoList : List<FunctionInfo>
        {
            public FunctionInfoList()
                : base()
            {
            }
        }

        /// <summary>
        /// An assignment or object property. Container is true when the assigned value is an object
        /// or array literal, and ToString then shows the value in angle brackets.
        /// </summary>
        public class VarInfo
        {
            public string name;
            public string value;
            public bool container;
            public string context;
            public BlockInfo block;

            public VarInfo(BlockInfo bi, string varName, string value, bool container, string context)
            {
                this.block = bi;
                this.name = varName;
                this.value = value;
                this.container = container;
                this.context = context;
            }

            public override string ToString()
            {
                return string.Format("Var:({0}){1} = {2}, {3}", block.ToString(), name, container?"<"+value+">":value, context);
            }
        }

        public class VarInfoList : List<VarInfo>
        {
            public VarInfoList()
                : base()
            {
            }
        }

        /// <summary>
        /// A parse or walk error. Line comes from the parser's exception, or is -1 when the tree
        /// walk itself threw.
        /// </summary>
        public class ErrorInfo
        {
            public string text;
            public string path;
            public int line;

            public ErrorInfo(string text, string path, int line)
            {
                this.text = text;
                this.path = path;
                this.line = line;
            }

            public override string ToString()
            {
                return string.Format("{0}({1}): {2}", path, line, text);
            }
        }

        public class ErrorInfoList : List<ErrorInfo>
        {
            public ErrorInfoList()
                : base()
            {
            }
        }
        #endregion

        #region Token types
        /// <summary>
        /// Compared directly with token and tree types produced by JavaScriptLexer and
        /// JavaScriptParser. They must stay in step with those types, or every branch of the walk
        /// silently stops matching.
        /// </summary>
        private const int TokenFunctionExpression = 17;
        private const int TokenVar = 28;
        private const int TokenAssign = 98;
        private const int TokenFunctionParams = 111;
        private const int TokenArrayLiteral = 112;
        private const int TokenBlock = 113;
        private const int TokenField = 114;
        private const int TokenPropertyAssign = 121;
        private const int TokenIndexedAssign = 123;
        private const int TokenObjectLiteral = 125;
        private const int TokenMultiLineComment = 146;
        private const int TokenIdentifier = 148;
        private const int TokenStringLiteral = 149;
        private const int TokenIntegerLiteral = 150;
        private const int TokenDecimalLiteral = 156;
        private const int TokenHexIntegerLiteral = 159;
        #endregion

        #region Static methods
        #region Static fields
        private static ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Shared by every parse and filled only while refreshCodeCompleteData is true. It
        /// accumulates symbols across files until CleanUp or Prepare acts on it.
        /// </summary>
        private static JavaScriptCodeBrowser codeBrowser = new JavaScriptCodeBrowser();
        /// <summary>
        /// True only for the duration of a ParseFromString call that asked for it. ProcessFile,
        /// ParseAction and the pre and post actions read it, so it must be set before ParseImpl
        /// runs.
        /// </summary>
        private static bool refreshCodeCompleteData = false;
        private static string testFolder = "";
        private static bool verbose = false;
        /// <summary>
        /// The most recently created parser. OnParserError uses it to format messages, so it has to
        /// be the parser of the parse currently running. Every parse method overwrites it.
        /// </summary>
        private static JavaScriptParser parser;
        #endregion

        public static JavaScriptCodeBrowser CodeBrowser
        {
            get { return codeBrowser; }
        }

        public static bool Verbose
        {
            get { return verbose; }
            set { verbose = value; }
        }

        public static JavaScriptWrapper ParseFromString(string s, string filePath)
        {
            return ParseFromString(s, filePath, "", false);
        }

        /// <summary>
        /// Sets the static flag and folder, parses, then restores the defaults. This way a later
        /// plain ParseFromString does not inherit code-completion work.
        /// </summary>
        public static JavaScriptWrapper ParseFromString(string s, string filePath, string testFolder, bool refreshCodeCompleteData)
        {
            JavaScriptWrapper.refreshCodeCompleteData = refreshCodeCompleteData;
            JavaScriptWrapper.testFolder = testFolder;
            JavaScriptWrapper result = ParseImpl(s, filePath);
            JavaScriptWrapper.refreshCodeCompleteData = false;
            JavaScriptWrapper.testFolder = "";
            return result;
        }

        public static JavaScriptWrapper ParseFromFile(string filePath)
        {
            return ParseFromFile(filePath, "", false);
        }

        /// <summary>
        /// A relative path is resolved against the current directory. A missing file, or any
        /// exception while reading or parsing, yields null instead of a wrapper.
        /// </summary>
        public static JavaScriptWrapper ParseFromFile(string filePath, string testFolder, bool refreshCodeCompleteData)
        {
            if (!Path.IsPathRooted(filePath))
            {
                filePath = Path.Combine(Environment.CurrentDirectory, filePath);
            }

            try
            {
                if (File.Exists(filePath))
                {
                    log.InfoFormat("Processing file: {0} with code complete: {1}", filePath, refreshCodeCompleteData);
                    StreamReader sr = File.OpenText(filePath);
                    string s = sr.ReadToEnd();
                    sr.Close();

                    return ParseFromString(s, filePath, testFolder, refreshCodeCompleteData);
                }
            }
            catch (Exception)
            {
                // Silent fail
            }

            return null;
        }

        /// <summary>
        /// Prepare runs before the tree walk so that symbols added during the walk land in a
        /// browser already set up for this file.
        /// </summary>
        private static void PreParseAction(string filePath)
        {
            if (refreshCodeCompleteData)
            {
                codeBrowser.Prepare(filePath);
            }
        }

        private static void PostParseAction(string filePath)
        {
            if (refreshCodeCompleteData)
            {
                codeBrowser.CleanUp();
            }
        }

        private static JavaScriptWrapper ParseImpl(string s, string filePath)
        {
            PreParseAction(filePath);
            JavaScriptWrapper result = ParseAction(s, filePath);
            PostParseAction(filePath);

            return result;
        }

        /// <summary>
        /// Parses the text with the leftHandSideExpression rule instead of a whole program, so the
        /// input is expected to be a single call such as "f(1, 'a')". Any exception yields null. No
        /// error handler is attached, so syntax errors are not collected anywhere. The static
        /// parser field is replaced here as well.
        /// </summary>
        public static FunctionCallInfo FunctionCallWrapper(string s)
        {
            try
            {
                ICharStream cs = new ANTLRStringStream(s);
                JavaScriptLexer lex = new JavaScriptLexer(cs);
                CommonTokenStream cts = new CommonTokenStream(lex);
                parser = new JavaScriptParser(cts);
                CommonTree ctCall;
                JavaScriptParser.leftHandSideExpression_return r = parser.leftHandSideExpression();
                ctCall = r.Tree as CommonTree;

                return new FunctionCallInfo(ctCall, cts, "");
            }
            catch (Exception)
            {
            }
            return null;
        }

        /// <summary>
        /// The error handler is attached before program() runs so that syntax errors reach this
        /// wrapper's Errors list. The tree is then walked by ProcessFile, and finally every token
        /// in the stream is scanned for comment blocks and region markers. Exceptions outside the
        /// inner handlers are only logged, so a wrapper is returned even for unparsable text.
        /// </summary>
        private static JavaScriptWrapper ParseAction(string s, string filePath)
        {
            JavaScriptWrapper wrapper = new JavaScriptWrapper(filePath);
            try
            {
                ICharStream cs = new ANTLRStringStream(s);
                JavaScriptLexer lex = new JavaScriptLexer(cs);
                CommonTokenStream cts = new CommonTokenStream(lex);
                parser = new JavaScriptParser(cts);
                parser.OnParserError += new JavaScriptParser.ParseErrorEventHandler(wrapper.OnParserError);
                CommonTree program;
                JavaScriptParser.program_return r = parser.program();
                program = (CommonTree)r.Tree;

                if (program != null)
                {
                    try
                    {
                        wrapper.ProcessFile(program, cts, "");
                    }
                    catch (Exception ex)
                    {
                        log.Error("Error in ProcessFile:", ex);
                        wrapper.Errors.Add(new ErrorInfo(ex.Message, filePath, -1));
                    }
                }

                Stack<Region> regions = new Stack<Region>();
                for (int i = 0; i < cts.Count; i++)
                {
                    IToken t = cts.Get(i);
                    if (t.Type == TokenMultiLineComment)
                    {
                        EndPoint endPoint = new EndPoint(t.Text);
                        // The end line is the start line plus the comment's newline count. The end
                        // position is simply the start column plus one, not the real column where
                        // the comment ends.
                        BlockInfo bi = new BlockInfo(t.Line, t.CharPositionInLine, t.Line + endPoint.LinesCount, t.CharPositionInLine + 1);
                        wrapper.Blocks.Add(bi);
                        if (verbose)
                            log.Debug("Registered:" + bi);

                        if (refreshCodeCompleteData)
                        {
                            string sa = "/*#import:";
                            if (t.Text.StartsWith(sa))
                            {
                                string lib = t.Text.Substring(sa.Length, t.Text.Length - 2 - sa.Length);

                                codeBrowser.ImportedLibrariesList.AddLibrary(lib, Path.GetDirectoryName(filePath));
                            }
                        }
                    }
                    // Nested regions pair up through the stack. A //#endregion with nothing open
                    // makes Pop throw, and the empty catch swallows it, so that marker is ignored.
                    // Regions never closed stay on the stack and produce no block.
                    try
                    {
                        if (t.Text.StartsWith("//#region"))
                        {
                            // The name is everything after the marker, including any leading
                            // space.
                            string n = t.Text.Substring("//#region".Length);
                            Region r1 = new Region(n, t.Line, -1);
                            regions.Push(r1);
                        }
                        else if (t.Text.StartsWith("//#endregion"))
                        {
                            Region r1 = regions.Pop();
                            // The region block runs from the //#region line to the line after
                            // //#endregion, with both character indexes set to 0.
                            BlockInfo bi = new BlockInfo(r1.start, 0, t.Line + 1, 0, r1.name);
                            bi.type = BlockInfo.BlockType.Region;
                            wrapper.Blocks.Add(bi);
                        }
                    }
                    catch (Exception)
                    { }
                }
            }
            catch (Exception ex)
            {
                log.Error("Strange error when parsing script file:", ex);
            }
            return wrapper;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Depth-first walk over the tree. Each node is classified by its token type, and then all
        /// children are visited with the context as extended by that node. Because context is a
        /// string passed by value, an extension only reaches the node's own subtree, and siblings
        /// keep the parent's context.
        /// </summary>
        protected void ProcessFile(CommonTree t, CommonTokenStream cts, string context)
        {
            if (t != null)
            {
                if (t.Token != null)
                {
                    // Braces, array literals and object literals are all registered as
                    // FunctionBody blocks. Each ends at the start position of the node's last
                    // token.
                    if (t.Token.Type == TokenBlock || t.Token.Type == TokenArrayLiteral || t.Token.Type == TokenObjectLiteral)
                    {
                        // something { .. }
                        BlockInfo temp = new BlockInfo(t.Token.Line, t.Token.CharPositionInLine, cts.Get(t.TokenStopIndex).Line, cts.Get(t.TokenStopIndex).CharPositionInLine);
                        temp.type = BlockInfo.BlockType.FunctionBody;
                        blocks.Add(temp);
                        if (verbose)
                            log.Debug("Registered:" + temp);
                    }
                    else if (t.Token.Type == TokenFunctionExpression)
                    {
                        // function... { }
                        string functionName = "";
                        // A named function expression takes its name from its first child
                        // identifier. An anonymous one assigned to something takes the resolved
                        // left-hand side, for example "a.b" for a.b = function(){}. Otherwise the
                        // name stays empty.
                        if (t.ChildCount > 0 && ((CommonTree)t.Children[0]).Token.Type == TokenIdentifier)
                        {
                            functionName = ((CommonTree)t.Children[0]).Token.Text;
                        }else if(t.Parent!=null)
                        if ((t.Parent.Type == TokenAssign || t.Parent.Type == TokenIndexedAssign)&&(t.Parent as CommonTree)!=null)                        
                        {
                            functionName = ResolveByField((t.Parent as CommonTree).Children[0] as CommonTree);
                        }

                        BlockInfo bi = new BlockInfo(t.Token.Line, t.Token.CharPositionInLine, cts.Get(t.TokenStopIndex).Line, cts.Get(t.TokenStopIndex).CharPositionInLine);
                        FunctionInfo f = new FunctionInfo(bi, functionName, context);
                        functions.Add(f);
                        if (verbose)
                            log.Debug("Registered:" + f);
                        // Extends the context for the function's own subtree. For example, top
                        // level "f" gives "f", and a nested "g" inside it gives "f.g". An
                        // anonymous function inside "f" leaves "f." with a trailing dot.
                        if (context.Length > 0)
                            context += ".";

                        if (refreshCodeCompleteData && !String.IsNullOrEmpty(functionName))
                        {
                            // The function symbol goes under the outer context, while its
                            // arguments go under context plus the function name, so they are
                            // scoped to the function.
                            codeBrowser.AddSymbol(context, functionName, JavaScriptNodeType.FUNCTION, t, testFolder, cts);

                            if (t.Children != null)
                                foreach (CommonTree ct in t.Children)
                                {
                                    if (ct.Token.Type == TokenFunctionParams)
                                    {
                                        // Only the first parameter-list child is used. A parameter
                                        // list without children ends the search with no arguments
                                        // added.
                                        if (ct.Children == null)
                                            break;
                                        foreach (CommonTree child in ct.Children)
                                        {
                                            string argumentName = child.Text;
                                            codeBrowser.AddSymbol(context + functionName, argumentName, JavaScriptNodeType.ARGUMENT, child, testFolder, cts);
                                        }
                                        break;
                                    }
                                }
                        }

                        context += functionName;
                    }
                    else if (t.Token.Type == TokenVar)
                    {
                        // var ...
                        if (t.ChildCount > 0 && ((CommonTree)t.Children[0]).Token.Type != TokenAssign)
                        {
                            string varName = ((CommonTree)t.Children[0]).Text;

                            codeBrowser.AddSymbol(context, varName, JavaScriptNodeType.VAR, t, testFolder, cts);
                        }
                    }
                    else if (t.Token.Type == TokenAssign || t.Token.Type == TokenIndexedAssign)
                    {
                        // Assignments whose right side is a function expression are skipped here.
                        // The function branch names them through its parent check when the walk
                        // reaches the child.
                        if (t.ChildCount > 1 && ((CommonTree)t.Children[1]).Token.Type != TokenFunctionExpression)
                        {
                            // something.var OR something[ ..] 
                            //always vars (or properties)
                            string varName = ResolveByField((CommonTree)t.Children[0]);
                            IToken token = ((CommonTree)t.Children[1]).Token;
                            string valueName = token.Text;
                            // For example, x = {a:1} or x = [1] marks the variable as a container,
                            // while x = 5 does not.
                            bool createContainer = token.Type == TokenObjectLiteral || token.Type==TokenArrayLiteral;//Is array or enum
                            BlockInfo bi = new BlockInfo(t.Token.Line, t.Token.CharPositionInLine, cts.Get(t.TokenStopIndex).Line, cts.Get(t.TokenStopIndex).CharPositionInLine);
                            VarInfo v = new VarInfo(bi, varName, valueName, createContainer, context);
                            vars.Add(v);

                            if (verbose)
                                log.Debug("Registered:" + v);
                            if (context.Length > 0)
                                context += ".";

                            if (refreshCodeCompleteData)
                            {
                                // Dotted or indexed targets are registered as FIELD symbols, and
                                // plain identifiers as VAR.
                                if (((CommonTree)t.Children[0]).Token.Type == TokenField || t.Token.Type == TokenIndexedAssign)
                                {
                                    codeBrowser.AddSymbol(context, varName, JavaScriptNodeType.FIELD, t, testFolder, cts);
                                }
                                else
                                {
                                    codeBrowser.AddSymbol(context, varName, JavaScriptNodeType.VAR, t, testFolder, cts);
                                }
                            }
                            // Children of the assignment see the target as context. For example,
                            // a.b = {c:1} at top level gives the inner property the context "a.b".
                            context += varName;
                        }
                    }
                    else if (t.Token.Type == TokenPropertyAssign)
                    {
                        // { xxx : .. }
                        string valueName = "[" + t.ChildIndex + "]";
                        IToken varName = ((CommonTree)t.Children[0]).Token;
                        string varValue = varName.Text;
                        bool createContainer = varName.Type == TokenObjectLiteral || varName.Type == TokenArrayLiteral;//Is array or enum
                        BlockInfo bi = new BlockInfo(t.Token.Line, t.Token.CharPositionInLine, cts.Get(t.TokenStopIndex).Line, cts.Get(t.TokenStopIndex).CharPositionInLine);
                        VarInfo v = new VarInfo(bi, valueName, varValue, createContainer, context);
                        vars.Add(v);

                        if (verbose)
                            log.Debug("Registered:" + v);
                        if (context.Length > 0)
                            context += ".";

                        context += valueName;
                    }
                }

                for (int i = 0; i < t.ChildCount; i++)
                {
                    ProcessFile((CommonTree)t.Children[i], cts, context);
                }
            }
        }

        /// <summary>
        /// A field node becomes the dotted join of its children, each resolved recursively, so
        /// children "x" and "y" give "x.y". Any other node just returns its own text.
        /// </summary>
        public static string ResolveByField(CommonTree tok)
        {
            string s = tok.Text;
            if (tok.Type == TokenField)
            {
                string sep = "";
                s = "";
                foreach (CommonTree child in tok.Children)
                {
                    s = s + sep + ResolveByField(child);
                    sep = ".";
                }
            }
            return s;
        }

        /// <summary>
        /// Reads the message from the static parser, so it must be called while this wrapper's
        /// parse is still the current one. The line comes from the exception.
        /// </summary>
        public void OnParserError(Antlr.Runtime.RecognitionException e)
        {
            ErrorInfo info = new ErrorInfo(parser.GetErrorMessage(e, parser.TokenNames), filePath, e.Line);
            errors.Add(info);
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Private, so wrappers are only created by the static parse methods. These always supply a
        /// path, which is empty for conditions.
        /// </summary>
        private JavaScriptWrapper(string filePath)
        {
            this.filePath = filePath;
        }
        #endregion

        #region Properties
        private string filePath;
        private BlockInfoList blocks = new BlockInfoList();
        private FunctionInfoList functions = new FunctionInfoList();
        private VarInfoList vars = new VarInfoList();
        private ErrorInfoList errors = new ErrorInfoList();

        public string FilePath
        {
            get { return filePath; }
        }

        public BlockInfoList Blocks
        {
            get { return blocks; }
        }
        public FunctionInfoList Functions
        {
            get { return functions; }
        }
        public VarInfoList Vars
        {
            get { return vars; }
        }
        public ErrorInfoList Errors
        {
            get { return errors; }
        }

        /// <summary>
        /// Set only by ParseCondition, and only when ProcessCondition completes without throwing.
        /// </summary>
        public ConditionBuilder conditionBuilder;

        /// <summary>
        /// Returns an empty string for wrappers produced by the file parsers or by a failed
        /// condition parse.
        /// </summary>
        public string Condition
        {
            get {
                if (conditionBuilder == null)
                    return "";
                return conditionBuilder.ConditionsAsString();
            }
        }
        #endregion


        #region NEW METHODS


        /// <summary>
        /// Lexes and parses like ParseAction, with errors collected under an empty path. The tree
        /// goes to ConditionBuilder.ProcessCondition instead of ProcessFile, and the later token
        /// scan registers only multi-line comment blocks, with no regions, imports or code-browser
        /// symbols. A wrapper is always returned, and Condition tells whether the build succeeded.
        /// </summary>
        public static JavaScriptWrapper ParseCondition(string s)
        {
            JavaScriptWrapper wrapper = new JavaScriptWrapper("");
            try
            {
                ICharStream cs = new ANTLRStringStream(s);
                JavaScriptLexer lex = new JavaScriptLexer(cs);
                CommonTokenStream cts = new CommonTokenStream(lex);
                parser = new JavaScriptParser(cts);
                parser.OnParserError += new JavaScriptParser.ParseErrorEventHandler(wrapper.OnParserError);
                CommonTree program;
                JavaScriptParser.program_return r = parser.program();
                program = (CommonTree)r.Tree;

                if (program != null)
                {
                    try
                    {
                        ConditionBuilder cb = new ConditionBuilder();
                        cb.ProcessCondition(program, cts, "");

                        wrapper.conditionBuilder = cb;                        
                    }
                    catch (Exception ex)
                    {
                        log.Error("Error in ProcessFile:", ex);
                        wrapper.Errors.Add(new ErrorInfo(ex.Message, "", -1));
                    }
                }
                for (int i = 0; i < cts.Count; i++)
                {
                    IToken t = cts.Get(i);
                    if (t.Type == TokenMultiLineComment)
                    {
                        EndPoint endPoint = new EndPoint(t.Text);
                        BlockInfo bi = new BlockInfo(t.Line, t.CharPositionInLine, t.Line + endPoint.LinesCount, t.CharPositionInLine + 1);
                        wrapper.Blocks.Add(bi);
                        if (verbose)
                            log.Debug("Registered:" + bi);
                    }
                }
            }
            catch (Antlr.Runtime.MismatchedTokenException ex)
            {
                // A mismatched-token failure logs only its message, while any other exception is
                // logged with its full details.
                log.Error("Strange error when parsing condition:"+ex.Message);
            }
            catch (Exception ex)
            {
                log.Error("Strange error when parsing condition:", ex);
            }
            return wrapper;
        }

        #endregion
    }

    /// <summary>
    /// Carries no message or data of its own. Only the default constructor exists.
    /// </summary>
    public class DifficultException : Exception
    {
        public DifficultException()
        { }
    }
}
