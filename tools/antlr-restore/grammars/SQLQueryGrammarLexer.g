// Lexer of SQLQueryGrammarParser (the query-type recognizer: the first token of a SQL text tells
// SELECT, SELECTBLOB, INSERT, UPDATE, UPDATEBLOB, DELETE, another word or a string). Rebuilt from the
// parser's token table; run through antlr3 (CSharp3 target) into GenericSQL-style generated C#.
lexer grammar SQLQueryGrammarLexer;
options { language = CSharp3; tokenVocab = SQLQueryGrammar; superClass = BaseLexer; }
@namespace { Talmerex.VisualExpert.ParserV2.Grammars }

SELECT : S E L E C T ;
SELECTBLOB : S E L E C T B L O B ;
INSERT : I N S E R T ;
UPDATE : U P D A T E ;
UPDATEBLOB : U P D A T E B L O B ;
DELETE : D E L E T E ;
TOUTID : ID_PARTS ( ID_PARTS | DIGIT )* ;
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
