// JavaScript as the test scripts use it (ECMAScript 3). Token types are pinned by JavaScript.tokens: the code compares node types with those numbers.
grammar JavaScript;

options
{
	language=CSharp3;
	output=AST;
	ASTLabelType=CommonTree;
	backtrack=true;
	memoize=true;
	tokenVocab=JavaScript;
}

tokens
{
	GROUP;
	LOGICAL_AND;
	LOGICAL_OR;
	ARGS;
	ARRAY;
	BLOCK;
	FIELD;
	INDEX;
	CALL;
	LABELLED;
	PROPERTY_ASSIGN;
	INDEXED_ASSIGN;
	OBJECT;
	PARENTHESIZED;
}

@lexer::namespace { AltaTra.JavaScript }
@parser::namespace { AltaTra.JavaScript }

@lexer::members
{
	private IToken last;

	private bool AreRegularExpressionsEnabled
	{
		get
		{
			if (last == null)
				return true;
			switch (last.Type)
			{
				case Identifier:
				case NULL:
				case TRUE:
				case FALSE:
				case THIS:
				case OctalIntegerLiteral:
				case DecimalLiteral:
				case HexIntegerLiteral:
				case StringLiteral:
				case RegularExpressionLiteral:
				case RBRACK:
				case RPAREN:
					return false;
				default:
					return true;
			}
		}
	}

	internal JavaScriptParser.ParseErrorEventHandler OnLexerError;

	public override void DisplayRecognitionError(string[] tokenNames, RecognitionException e)
	{
		if (OnLexerError != null)
			OnLexerError(e);
	}

	public override IToken NextToken()
	{
		IToken result = base.NextToken();
		if (result.Channel == DefaultTokenChannel)
			last = result;
		return result;
	}
}

@parser::members
{
	public delegate void ParseErrorEventHandler(RecognitionException e);
	public event ParseErrorEventHandler OnParserError;
	private JavaScriptLexer lexer;

	partial void OnCreated()
	{
		lexer = input.TokenSource as JavaScriptLexer;
		if (lexer != null)
			lexer.OnLexerError = delegate(RecognitionException e) { DisplayRecognitionError(TokenNames, e); };
	}

	public override string GetErrorMessage(RecognitionException e, string[] tokenNames)
	{
		if (e.Token == null && lexer != null)
			return lexer.GetErrorMessage(e, lexer.TokenNames);
		return base.GetErrorMessage(e, tokenNames);
	}

	public override void DisplayRecognitionError(string[] tokenNames, RecognitionException e)
	{
		if (OnParserError != null)
			OnParserError(e);
	}

	private bool PrecededByNewLine()
	{
		for (int i = input.LT(1).TokenIndex - 1; i >= 0; i--)
		{
			IToken t = input.Get(i);
			if (t.Channel != 99)
				return false;
			if (t.Type == LineTerminator || (t.Type == MultiLineComment && t.Text.IndexOf('\n') >= 0))
				return true;
		}
		return false;
	}
}

// Parser

public program returns [object dummy]
	: ({ input.LA(1) != EOF }?=> (sourceElement | strayToken!))* EOF!
	;

strayToken
	: { ReportError(new UnwantedTokenException(EOF, input)); } (RBRACE | RPAREN | RBRACK)
	;

sourceElement
	: functionDeclaration
	| statement
	;

functionDeclaration
	: FUNCTION Identifier formalParameterList functionBody
		-> ^(FUNCTION Identifier formalParameterList functionBody)
	;

functionExpression
	: FUNCTION Identifier? formalParameterList functionBody
		-> ^(FUNCTION Identifier? formalParameterList functionBody)
	;

formalParameterList
	: lp=LPAREN (Identifier (COMMA Identifier)*)? RPAREN
		-> ^(ARGS[$lp, "("] Identifier*)
	;

functionBody
	: lb=LBRACE ({ input.LA(1) != RBRACE && input.LA(1) != EOF }?=> sourceElement)* RBRACE
		-> ^(BLOCK[$lb, "{"] sourceElement*)
	;

statement
	: block
	| variableStatement
	| emptyStatement
	| expressionStatement
	| ifStatement
	| doStatement
	| whileStatement
	| forStatement
	| continueStatement
	| breakStatement
	| returnStatement
	| withStatement
	| labelledStatement
	| switchStatement
	| throwStatement
	| tryStatement
	;

block
	: lb=LBRACE ({ input.LA(1) != RBRACE && input.LA(1) != EOF }?=> sourceElement)* RBRACE
		-> ^(BLOCK[$lb, "{"] sourceElement*)
	;

variableStatement
	: VAR variableDeclaration (COMMA variableDeclaration)* semic
		-> ^(VAR variableDeclaration)+
	;

variableDeclaration
	: Identifier (ASSIGN^ assignmentExpression)?
	;

emptyStatement
	: SEMIC!
	;

expressionStatement
	: expression semic!
	;

ifStatement
	: IF^ LPAREN! expression RPAREN! statement (options { greedy=true; } : ELSE! statement)?
	;

doStatement
	: DO^ statement WHILE! LPAREN! expression RPAREN! semic!
	;

whileStatement
	: WHILE^ LPAREN! expression RPAREN! statement
	;

forStatement
	: FOR^ LPAREN! (forInControl | forInit? SEMIC! expression? SEMIC! expression?) RPAREN! statement
	;

forInControl
	: (VAR^ Identifier | leftHandSideExpression) IN^ expression
	;

forInit
	: VAR variableDeclaration (COMMA variableDeclaration)*
		-> ^(VAR variableDeclaration)+
	| expression
	;

continueStatement
	: CONTINUE^ Identifier? semic!
	;

breakStatement
	: BREAK^ Identifier? semic!
	;

returnStatement
	: RETURN^ expression? semic!
	;

withStatement
	: WITH^ LPAREN! expression RPAREN! statement
	;

labelledStatement
	: Identifier COLON^ statement
	;

switchStatement
	: SWITCH^ LPAREN! expression RPAREN! LBRACE! caseClause* RBRACE!
	;

caseClause
	: CASE^ expression COLON! statement*
	| DEFAULT^ COLON! statement*
	;

throwStatement
	: THROW^ expression semic!
	;

tryStatement
	: TRY^ block (catchClause finallyClause? | finallyClause)
	;

catchClause
	: CATCH^ LPAREN! Identifier RPAREN! block
	;

finallyClause
	: FINALLY^ block
	;

semic
	: SEMIC
	| { input.LA(1) == RBRACE || input.LA(1) == EOF || PrecededByNewLine() }?
	;

// Expressions

expression
	: assignmentExpression (COMMA^ assignmentExpression)*
	;

assignmentExpression
	: lhs=leftHandSideExpression op=ASSIGN assignmentExpression
		-> { $lhs.tree.Type == INDEX }? ^(INDEXED_ASSIGN[$op] $lhs assignmentExpression)
		-> ^($op $lhs assignmentExpression)
	| leftHandSideExpression assignmentOperator^ assignmentExpression
	| conditionalExpression
	;

assignmentOperator
	: MULASS | DIVASS | MODASS | ADDASS | SUBASS | SHLASS | SHRASS | SHUASS | ANDASS | XORASS | ORASS
	;

conditionalExpression
	: logicalORExpression (QUE^ assignmentExpression COLON! assignmentExpression)?
	;

logicalORExpression
	: logicalANDExpression (LOR^ logicalANDExpression)*
	;

logicalANDExpression
	: bitwiseORExpression (LAND^ bitwiseORExpression)*
	;

bitwiseORExpression
	: bitwiseXORExpression (OR^ bitwiseXORExpression)*
	;

bitwiseXORExpression
	: bitwiseANDExpression (XOR^ bitwiseANDExpression)*
	;

bitwiseANDExpression
	: equalityExpression (AND^ equalityExpression)*
	;

equalityExpression
	: relationalExpression ((EQ | NEQ | SAME | NSAME)^ relationalExpression)*
	;

relationalExpression
	: shiftExpression ((LT | GT | LTE | GTE | INSTANCEOF | IN)^ shiftExpression)*
	;

shiftExpression
	: additiveExpression ((SHL | SHR | SHU)^ additiveExpression)*
	;

additiveExpression
	: multiplicativeExpression ((ADD | SUB)^ multiplicativeExpression)*
	;

multiplicativeExpression
	: unaryExpression ((MUL | DIV | MOD)^ unaryExpression)*
	;

unaryExpression
	: postfixExpression
	| (DELETE | VOID | TYPEOF | INC | DEC | ADD | SUB | INV | NOT)^ unaryExpression
	;

postfixExpression
	: leftHandSideExpression ({ !PrecededByNewLine() }?=> (INC | DEC)^)?
	;

public leftHandSideExpression returns [object dummy]
	: callExpression
	| newExpression
	;

newExpression
	: memberExpression
	| NEW^ newExpression
	;

callExpression
	: (memberExpression arguments -> ^(CALL memberExpression arguments))
	( arguments -> ^(CALL $callExpression arguments)
	| lb=LBRACK expression RBRACK -> ^(INDEX[$lb, "["] $callExpression expression)
	| d=DOT Identifier -> ^(FIELD[$d, "."] $callExpression Identifier)
	)*
	;

memberExpression
	: (primaryExpression -> primaryExpression
	| functionExpression -> functionExpression
	| newCall -> newCall
	)
	( lb=LBRACK expression RBRACK -> ^(INDEX[$lb, "["] $memberExpression expression)
	| d=DOT Identifier -> ^(FIELD[$d, "."] $memberExpression Identifier)
	)*
	;

newCall
	: NEW memberExpression arguments -> ^(CALL ^(NEW memberExpression) arguments)
	;

arguments
	: lp=LPAREN (assignmentExpression (COMMA assignmentExpression)*)? RPAREN
		-> ^(ARGS[$lp, "("] assignmentExpression*)
	;

primaryExpression
	: THIS
	| Identifier
	| literal
	| arrayLiteral
	| objectLiteral
	| lp=LPAREN expression RPAREN -> ^(PARENTHESIZED[$lp, "("] expression)
	;

literal
	: NULL
	| TRUE
	| FALSE
	| StringLiteral
	| numericLiteral
	| RegularExpressionLiteral
	;

numericLiteral
	: DecimalLiteral
	| OctalIntegerLiteral
	| HexIntegerLiteral
	;

arrayLiteral
	: lb=LBRACK assignmentExpression? (COMMA assignmentExpression?)* RBRACK
		-> ^(ARRAY[$lb, "["] assignmentExpression*)
	;

objectLiteral
	: lb=LBRACE (propertyAssignment (COMMA propertyAssignment)* COMMA?)? RBRACE
		-> ^(OBJECT[$lb, "{"] propertyAssignment*)
	;

propertyAssignment
	: propertyName c=COLON assignmentExpression
		-> ^(PROPERTY_ASSIGN[$c, ":"] propertyName assignmentExpression)
	;

propertyName
	: Identifier
	| StringLiteral
	| numericLiteral
	;

// Lexer: whitespace and comments go to channel 99 with their text

NULL : 'null' ;
TRUE : 'true' ;
FALSE : 'false' ;
BREAK : 'break' ;
CASE : 'case' ;
CATCH : 'catch' ;
CONTINUE : 'continue' ;
DEFAULT : 'default' ;
DELETE : 'delete' ;
DO : 'do' ;
ELSE : 'else' ;
FINALLY : 'finally' ;
FOR : 'for' ;
FUNCTION : 'function' ;
IF : 'if' ;
IN : 'in' ;
INSTANCEOF : 'instanceof' ;
NEW : 'new' ;
RETURN : 'return' ;
SWITCH : 'switch' ;
THIS : 'this' ;
THROW : 'throw' ;
TRY : 'try' ;
TYPEOF : 'typeof' ;
VAR : 'var' ;
VOID : 'void' ;
WHILE : 'while' ;
WITH : 'with' ;
ABSTRACT : 'abstract' ;
BOOLEAN : 'boolean' ;
BYTE : 'byte' ;
CHAR : 'char' ;
CLASS : 'class' ;
CONST : 'const' ;
DEBUGGER : 'debugger' ;
DOUBLE : 'double' ;
ENUM : 'enum' ;
EXPORT : 'export' ;
EXTENDS : 'extends' ;
FINAL : 'final' ;
FLOAT : 'float' ;
GOTO : 'goto' ;
IMPLEMENTS : 'implements' ;
IMPORT : 'import' ;
INT : 'int' ;
INTERFACE : 'interface' ;
LONG : 'long' ;
NATIVE : 'native' ;
PACKAGE : 'package' ;
PRIVATE : 'private' ;
PROTECTED : 'protected' ;
PUBLIC : 'public' ;
SHORT : 'short' ;
STATIC : 'static' ;
SUPER : 'super' ;
SYNCHRONIZED : 'synchronized' ;
THROWS : 'throws' ;
TRANSIENT : 'transient' ;
VOLATILE : 'volatile' ;
LBRACE : '{' ;
RBRACE : '}' ;
LPAREN : '(' ;
RPAREN : ')' ;
LBRACK : '[' ;
RBRACK : ']' ;
DOT : '.' ;
SEMIC : ';' ;
COMMA : ',' ;
LT : '<' ;
GT : '>' ;
LTE : '<=' ;
GTE : '>=' ;
EQ : '==' ;
NEQ : '!=' ;
SAME : '===' ;
NSAME : '!==' ;
SHL : '<<' ;
SHR : '>>' ;
XOR : '^' ;
ADD : '+' ;
SUB : '-' ;
MUL : '*' ;
MOD : '%' ;
INC : '++' ;
DEC : '--' ;
LAND : '&&' ;
LOR : '||' ;
SHU : '>>>' ;
AND : '&' ;
NOT : '!' ;
INV : '~' ;
ASSIGN : '=' ;
QUE : '?' ;
COLON : ':' ;
ADDASS : '+=' ;
SUBASS : '-=' ;
MULASS : '*=' ;
MODASS : '%=' ;
SHLASS : '<<=' ;
SHRASS : '>>=' ;
SHUASS : '>>>=' ;
ANDASS : '&=' ;
OR : '|' ;
DIV : '/' ;
ORASS : '|=' ;
XORASS : '^=' ;
DIVASS : '/=' ;


WhiteSpace
	: (' ' | '\t' | '\u000B' | '\f' | '\u00A0' | '\uFEFF')+ { $channel = 99; }
	;

LineTerminator
	: ('\n' | '\r' | '\u2028' | '\u2029') { $channel = 99; }
	;

MultiLineComment
	: '/*' (options { greedy=false; } : .)* '*/' { $channel = 99; }
	;

SingleLineComment
	: '//' ~('\n' | '\r' | '\u2028' | '\u2029')* { $channel = 99; }
	;

Identifier
	: IdentifierStart IdentifierPart*
	;

fragment IdentifierStart
	: 'a'..'z' | 'A'..'Z' | '$' | '_' | '\u00C0'..'\u1FFF' | '\u3040'..'\uD7FF' | '\uF900'..'\uFDCF'
	;

fragment IdentifierPart
	: IdentifierStart | '0'..'9'
	;

StringLiteral
	: '"' (~('"' | '\\' | '\n' | '\r') | '\\' .)* '"'
	| '\'' (~('\'' | '\\' | '\n' | '\r') | '\\' .)* '\''
	;

DecimalLiteral
	: ('0' | '1'..'9' DecimalDigit*) ('.' DecimalDigit*)? ExponentPart?
	| '.' DecimalDigit+ ExponentPart?
	;

OctalIntegerLiteral
	: '0' ('0'..'7')+
	;

HexIntegerLiteral
	: '0' ('x' | 'X') HexDigit+
	;

fragment DecimalDigit
	: '0'..'9'
	;

fragment HexDigit
	: DecimalDigit | 'a'..'f' | 'A'..'F'
	;

fragment ExponentPart
	: ('e' | 'E') ('+' | '-')? DecimalDigit+
	;

RegularExpressionLiteral
	: { AreRegularExpressionsEnabled }?=> '/' RegularExpressionFirstChar RegularExpressionChar* '/' IdentifierPart*
	;

fragment RegularExpressionFirstChar
	: ~('\n' | '\r' | '*' | '\\' | '/') | BackslashSequence
	;

fragment RegularExpressionChar
	: ~('\n' | '\r' | '\\' | '/') | BackslashSequence
	;

fragment BackslashSequence
	: '\\' ~('\n' | '\r')
	;
