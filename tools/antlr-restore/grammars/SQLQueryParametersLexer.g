// Lexer of SQLQueryParametersParser (finds the :name host variables of an embedded SQL text: the
// parser reads parameter = COLON TOUTID among TOUTID, SEMI, COMMA, DOT, MUL, COLON and STRINGS; every
// other character is kept off its channel). Rebuilt from the parser's token table; run through
// antlr3 (CSharp3 target).
lexer grammar SQLQueryParametersLexer;
options { language = CSharp3; tokenVocab = SQLQueryParameters; superClass = BaseLexer; }
@namespace { Talmerex.VisualExpert.ParserV2.Grammars }

COLON : ':' ;
COMMA : ',' ;
SEMI : ';' ;
MUL : '*' ;
DOT : '.' ;
TOUTID : ( ID_PARTS | DIGIT ) ( ID_PARTS | DIGIT )* ;
STRINGS : '\'' ( '\'\'' | ~'\'' )* '\'' | '"' ( '""' | ~'"' )* '"' ;
WS : ( ' ' | '\t' | '\f' | NEWLINECHAR )+ { $channel = TokenChannels.Hidden; } ;
ML_COMMENT : MLSTARTER ( options { greedy = false; } : . )* '*/' { $channel = TokenChannels.Hidden; } ;
SL_COMMENT : ( SLSTARTER | SLSTARTEREX ) ~( '\n' | '\r' )* { $channel = TokenChannels.Hidden; } ;
BAD : . { $channel = TokenChannels.Hidden; } ;
fragment MLSTARTER : '/*' ;
fragment SLSTARTER : '--' ;
fragment SLSTARTEREX : '//' ;
fragment NEWLINECHAR : '\r' | '\n' ;
fragment DIGIT : '0'..'9' ;
fragment ID_PARTS : Simple_Latin_Letter | '_' | '#' | '$' | '@' | '\u0080'..'\ufffe' ;
fragment Simple_Latin_Letter : Simple_Latin_Lower_Case_Letter | Simple_Latin_Upper_Case_Letter ;
fragment Simple_Latin_Lower_Case_Letter : 'a'..'z' ;
fragment Simple_Latin_Upper_Case_Letter : 'A'..'Z' ;
fragment A : 'a' | 'A' ;
fragment B : 'b' | 'B' ;
fragment C : 'c' | 'C' ;
fragment D : 'd' | 'D' ;
fragment E : 'e' | 'E' ;
fragment F : 'f' | 'F' ;
fragment G : 'g' | 'G' ;
fragment H : 'h' | 'H' ;
fragment I : 'i' | 'I' ;
fragment J : 'j' | 'J' ;
fragment K : 'k' | 'K' ;
fragment L : 'l' | 'L' ;
fragment M : 'm' | 'M' ;
fragment N : 'n' | 'N' ;
fragment O : 'o' | 'O' ;
fragment P : 'p' | 'P' ;
fragment Q : 'q' | 'Q' ;
fragment R : 'r' | 'R' ;
fragment S : 's' | 'S' ;
fragment T : 't' | 'T' ;
fragment U : 'u' | 'U' ;
fragment V : 'v' | 'V' ;
fragment W : 'w' | 'W' ;
fragment X : 'x' | 'X' ;
fragment Y : 'y' | 'Y' ;
fragment Z : 'z' | 'Z' ;
