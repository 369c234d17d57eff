using System;
using System.Collections.Generic;
using System.CodeDom;

using System.Linq;
using System.IO;
using System.Collections;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
using Antlr.Runtime;
using Antlr.Runtime.Misc;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;

using Antlr.Runtime.Tree;
using System.Text.RegularExpressions;


[System.CodeDom.Compiler.GeneratedCode("ANTLR", "3.4")]
[System.CLSCompliant(false)]
public class CSharpParserV2Parser : BaseParser
{
	internal static readonly string[] tokenNames = new string[] {
		"<invalid>", "<EOR>", "<DOWN>", "<UP>", "AccessSpecifier", "BuiltInType", "CLASS", "COMMENT", "DoubleType", "Double_Quote",
		"ID", "IntType", "Integer", "LBRACE", "NAMESPACE", "NEW", "RBRACE", "SEMI", "StringLiteral", "WS",
		"'!='", "'('", "')'", "'*'", "'+'", "','", "'-'", "'.'", "'/'", "'<'",
		"'<='", "'='", "'=='", "'>'", "'>='", "'else'", "'elseif'", "'for'", "'if'", "'static'",
		"'using'"
	};
	public const int EOF=-1;
	public const int T__20=20;
	public const int T__21=21;
	public const int T__22=22;
	public const int T__23=23;
	public const int T__24=24;
	public const int T__25=25;
	public const int T__26=26;
	public const int T__27=27;
	public const int T__28=28;
	public const int T__29=29;
	public const int T__30=30;
	public const int T__31=31;
	public const int T__32=32;
	public const int T__33=33;
	public const int T__34=34;
	public const int T__35=35;
	public const int T__36=36;
	public const int T__37=37;
	public const int T__38=38;
	public const int T__39=39;
	public const int T__40=40;
	public const int AccessSpecifier=4;
	public const int BuiltInType=5;
	public const int CLASS=6;
	public const int COMMENT=7;
	public const int DoubleType=8;
	public const int Double_Quote=9;
	public const int ID=10;
	public const int IntType=11;
	public const int Integer=12;
	public const int LBRACE=13;
	public const int NAMESPACE=14;
	public const int NEW=15;
	public const int RBRACE=16;
	public const int SEMI=17;
	public const int StringLiteral=18;
	public const int WS=19;

    private  ITreeAdaptor adaptor;

    public CSharpParserV2Parser(ITokenStream input)
    	: this(input, new RecognizerSharedState()) {
    }
    
    protected readonly ListStack<namespaces_scope> namespaces_stack = new Antlr.Runtime.Misc.ListStack<namespaces_scope>();
    protected readonly ListStack<classDef_scope> classDef_stack = new Antlr.Runtime.Misc.ListStack<classDef_scope>();
    protected readonly ListStack<method_scope> method_stack = new Antlr.Runtime.Misc.ListStack<method_scope>();
    protected readonly ListStack<funcCall_scope> funcCall_stack = new Antlr.Runtime.Misc.ListStack<funcCall_scope>();
    protected readonly ListStack<expression_scope> expression_stack = new Antlr.Runtime.Misc.ListStack<expression_scope>();
    protected readonly ListStack<callParameters_scope> callParameters_stack = new Antlr.Runtime.Misc.ListStack<callParameters_scope>();

    public CSharpParserV2Parser(ITokenStream input, RecognizerSharedState state)
		: base(input, state) {
		this.TreeAdaptor = new CommonTreeAdaptor();
    }
    public ITreeAdaptor TreeAdaptor
    {
        get { return this.adaptor; }
        set { this.adaptor = value;}
    }

    override public string[] TokenNames {
		get { return CSharpParserV2Parser.tokenNames; }
    }

    override public string GrammarFileName {
		get { return "E:\\Projects\\Sonata\\SVN\\2012\\Sonata\\ParserV2\\Grammar\\CSharpParser\\CSharpParserV2.g"; }
    }


    protected sealed class namespaces_scope {
    	public string NamespaceID;
	  	public namespaces_scope(CSharpParserV2Parser grammar) {}
    }
    protected sealed class classDef_scope {
    	public string ClassID;
	  	public bool InClass;
	  	public classDef_scope(CSharpParserV2Parser grammar) {}
    }
    protected sealed class method_scope {
    	public string MethodID;
	  	public method_scope(CSharpParserV2Parser grammar) {}
    }
    protected sealed class funcCall_scope {
    	public bool IsCtor;
    	public string paramDetails;
	  	public funcCall_scope(CSharpParserV2Parser grammar) {}
    }
    protected sealed class expression_scope {
    	public bool ParamAsCall;
	  	public expression_scope(CSharpParserV2Parser grammar) {}
    }
    protected sealed class callParameters_scope {
    	public bool IsCallParameter;
	  	public callParameters_scope(CSharpParserV2Parser grammar) {}
    }


    public MainApplication MyApplication { get; set; }
	public int SourceCodeId 					{ get; set; }
	public string ApplicationName 				{ get; set; }
	public VEParserItemBase Application		{ get; set; }
	public List<VELink> Literals			{ get; set; }
	public VEParserItemBase DefaultSourceItem	{ get; set; }

    public void SetStringLiteralLink(string linkString, VEItem Source,int startIndex,int endIndex,int lineNumber,int charPositionInLine)
    {
    	VELink link = new VELink();
    	link.Source = Source;
        link.Name = linkString;
        link.StartIndex = startIndex;
        link.EndIndex = endIndex;
        link.LineNumber = lineNumber;
        link.CharPositionInLine = charPositionInLine;
        Literals.Add(link);
    }

    #region Custom error handling

	/// <summary>
	/// Custom consume until rule
	/// Consume tokens until required tokens is found 
	/// 
	///  Used to skip all grammar when a pb occurs
	/// </summary>
	public void CustomConsumeUntil(string RuleName)
	{
		switch (RuleName)
		{
			case "namespaceName":
				this.ConsumeUntil(input, SEMI);
				break;
			case "namespaces":
				this.ConsumeUntil(input, NAMESPACE);
				break;
			case "classDef":
				this.ConsumeUntil(input, CSharpParserV2Parser.CLASS);
				break;
			case "method":
				this.ConsumeUntil(input, CSharpParserV2Parser.RBRACE);
				break;
		}
	}

	#endregion
    
    public CSharpParserV2Parser(ITokenStream input, Talmerex.VisualExpert.Common.IVEProvider engine)
		: base(input, new RecognizerSharedState(), engine ) {
		TreeAdaptor = new CommonTreeAdaptor();
    }
    

	public override string GetMessage(string msg)
	{
		System.Text.StringBuilder m = new System.Text.StringBuilder();

		m.Append("CSharp Parser: ");
		if (this.Source != null)
		{
			m.Append(this.Source.ToString());
			m.Append(":::");
		}
		m.AppendLine(msg);

		m.AppendLine();
		m.AppendLine();

		return m.ToString();
	}

		private void EnterRule(string ruleName, int ruleIndex)
		{
			base.EnterRule(ruleName, ruleIndex);
		}
		
		private void LeaveRule(string ruleName, int ruleIndex)
		{
			base.LeaveRule(ruleName, ruleIndex);
		}

	#region Rules

	// $ANTLR start "startParsing"
	// startParsing returns [MainApplication mainApplication] : usingBlock ( namespaces )* ;
	[GrammarRule("startParsing")]
	public AstParserRuleReturnScope<object, IToken> startParsing()
	{
		EnterRule("startParsing", 1);
		AstParserRuleReturnScope<object, IToken> retval = new AstParserRuleReturnScope<object, IToken>();
		retval.Start = input.LT(1);

		object root_0 = null;

		AstParserRuleReturnScope<object, IToken> usingBlock1 = default(AstParserRuleReturnScope<object, IToken>);
		AstParserRuleReturnScope<object, IToken> namespaces2 = default(AstParserRuleReturnScope<object, IToken>);


 		this.MyApplication = new MainApplication();
        MyApplication.Application = this.Application;
        MyApplication.ApplicationName = ApplicationName;
        MyApplication.UsingNamespaces = new List<string>();
		MyApplication.Declarations = new System.Collections.Generic.Dictionary<string,VEItem>();
		MyApplication.IntermediateReferences = new List<VELink>();
		MyApplication.UnresolvedReferences = new List<VELink>();
		Literals=new List<VELink>();
		
		try 
		{
			root_0 = (object)adaptor.Nil();

			PushFollow(Follow._usingBlock_in_startParsing116);
			usingBlock1 = usingBlock();
			PopFollow();

			adaptor.AddChild(root_0, usingBlock1.Tree);

			while (true)
			{
				int alt4 = 2;
				int LA4_0 = input.LA(1);

				if ((LA4_0 == NAMESPACE))
				{
					alt4 = 1;
				}

				if (alt4 != 1)
					break;

				PushFollow(Follow._namespaces_in_startParsing118);
				namespaces2 = namespaces();
				PopFollow();

				adaptor.AddChild(root_0, namespaces2.Tree);
			}

			retval.Stop = input.LT(-1);

			retval.Tree = (object)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

		}
		catch (RecognitionException) 
		{
			System.Console.WriteLine("Error is encountered and further proceeding is stopped!!");
		}
		finally 
		{
			LeaveRule("startParsing", 1);
		}
		return retval;

	}
	// $ANTLR end "startParsing"


	// $ANTLR start "usingBlock"
	// usingBlock : ( 'using' namespaceName SEMI )* ;
	[GrammarRule("usingBlock")]
	private AstParserRuleReturnScope<object, IToken> usingBlock()
	{
		EnterRule("usingBlock", 2);
		AstParserRuleReturnScope<object, IToken> retval = new AstParserRuleReturnScope<object, IToken>();
		retval.Start = input.LT(1);

		object root_0 = null;

		IToken string_literal4 = null;
		IToken SEMI6 = null;
		AstParserRuleReturnScope<object, IToken> namespaceName5 = default(AstParserRuleReturnScope<object, IToken>);

		object string_literal4_tree=null;
		object SEMI6_tree=null;

		try 
		{
			root_0 = (object)adaptor.Nil();

			while (true)
			{
				int alt5 = 2;
				int LA5_0 = input.LA(1);

				if ((LA5_0 == 40))
				{
					alt5 = 1;
				}

				if (alt5 != 1)
					break;

				string_literal4 = (IToken)Match(input,40,Follow._40_in_usingBlock153); 
				string_literal4_tree = (object)adaptor.Create(string_literal4);
				adaptor.AddChild(root_0, string_literal4_tree);

				PushFollow(Follow._namespaceName_in_usingBlock157);
				namespaceName5 = namespaceName();
				PopFollow();

				adaptor.AddChild(root_0, namespaceName5.Tree);
				SEMI6 = (IToken)Match(input,SEMI,Follow._SEMI_in_usingBlock159); 
				SEMI6_tree = (object)adaptor.Create(SEMI6);
				adaptor.AddChild(root_0, SEMI6_tree);

				if(!string.IsNullOrEmpty(namespaceName5 != null ? input.ToString(
					((IToken)namespaceName5.Start),
					((IToken)namespaceName5.Stop)) : null))
					MyApplication.UsingNamespaces.Add(namespaceName5 != null ? input.ToString(
						((IToken)namespaceName5.Start),
						((IToken)namespaceName5.Stop)) : null);
			}

			retval.Stop = input.LT(-1);

			retval.Tree = (object)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

		}
		catch (RecognitionException e) 
		{
			throw e;
		}
		finally 
		{
			LeaveRule("usingBlock", 2);
		}
		return retval;

	}
	// $ANTLR end "usingBlock"


	// $ANTLR start "namespaceName2"
	// namespaceName2 : ID ( '.' ID )* ;
	[GrammarRule("namespaceName2")]
	private AstParserRuleReturnScope<object, IToken> namespaceName2()
	{
		EnterRule("namespaceName2", 3);
		AstParserRuleReturnScope<object, IToken> retval = new AstParserRuleReturnScope<object, IToken>();
		retval.Start = input.LT(1);

		object root_0 = null;

		IToken ID7 = null;
		IToken char_literal8 = null;
		IToken ID9 = null;

		object ID7_tree=null;
		object char_literal8_tree=null;
		object ID9_tree=null;

		try 
		{
			root_0 = (object)adaptor.Nil();

			ID7 = (IToken)Match(input,ID,Follow._ID_in_namespaceName2172); 
			ID7_tree = (object)adaptor.Create(ID7);
			adaptor.AddChild(root_0, ID7_tree);

			while (true)
			{
				int alt6 = 2;
				int LA6_0 = input.LA(1);

				if ((LA6_0 == 27))
				{
					alt6 = 1;
				}

				if (alt6 != 1)
					break;

				char_literal8 = (IToken)Match(input,27,Follow._27_in_namespaceName2175); 
				char_literal8_tree = (object)adaptor.Create(char_literal8);
				adaptor.AddChild(root_0, char_literal8_tree);

				ID9 = (IToken)Match(input,ID,Follow._ID_in_namespaceName2177); 
				ID9_tree = (object)adaptor.Create(ID9);
				adaptor.AddChild(root_0, ID9_tree);
			}

			retval.Stop = input.LT(-1);

			retval.Tree = (object)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

		}
		catch (RecognitionException e) 
		{
			throw e;
		}
		finally 
		{
			LeaveRule("namespaceName2", 3);
		}
		return retval;

	}
	// $ANTLR end "namespaceName2"


	// $ANTLR start "namespaceName"
	// namespaceName : ID ( '.' ID )* ;
	[GrammarRule("namespaceName")]
	private AstParserRuleReturnScope<object, IToken> namespaceName()
	{
		EnterRule("namespaceName", 4);
		AstParserRuleReturnScope<object, IToken> retval = new AstParserRuleReturnScope<object, IToken>();
		retval.Start = input.LT(1);

		object root_0 = null;

		IToken ID10 = null;
		IToken char_literal11 = null;
		IToken ID12 = null;

		object ID10_tree=null;
		object char_literal11_tree=null;
		object ID12_tree=null;

		try 
		{
			root_0 = (object)adaptor.Nil();

			ID10 = (IToken)Match(input,ID,Follow._ID_in_namespaceName188); 
			ID10_tree = (object)adaptor.Create(ID10);
			adaptor.AddChild(root_0, ID10_tree);

			while (true)
			{
				int alt7 = 2;
				int LA7_0 = input.LA(1);

				if ((LA7_0 == 27))
				{
					alt7 = 1;
				}

				if (alt7 != 1)
					break;

				char_literal11 = (IToken)Match(input,27,Follow._27_in_namespaceName191); 
				char_literal11_tree = (object)adaptor.Create(char_literal11);
				adaptor.AddChild(root_0, char_literal11_tree);

				ID12 = (IToken)Match(input,ID,Follow._ID_in_namespaceName193); 
				ID12_tree = (object)adaptor.Create(ID12);
				adaptor.AddChild(root_0, ID12_tree);
			}

			retval.Stop = input.LT(-1);

			retval.Tree = (object)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

		}
		catch (RecognitionException) 
		{
			CustomConsumeUntil("namespaceName"); 
		}
		finally 
		{
			LeaveRule("namespaceName", 4);
		}
		return retval;

	}
	// $ANTLR end "namespaceName"


	// $ANTLR start "namespaces"
	// namespaces : 'namespace' namespaceName2 '{' ( classDef )* '}' ;
	[GrammarRule("namespaces")]
	private AstParserRuleReturnScope<object, IToken> namespaces()
	{
		EnterRule("namespaces", 5);
		namespaces_stack.Push(new namespaces_scope(this));
		AstParserRuleReturnScope<object, IToken> retval = new AstParserRuleReturnScope<object, IToken>();
		retval.Start = input.LT(1);

		object root_0 = null;

		IToken string_literal13 = null;
		IToken char_literal15 = null;
		IToken char_literal17 = null;
		AstParserRuleReturnScope<object, IToken> namespaceName214 = default(AstParserRuleReturnScope<object, IToken>);
		AstParserRuleReturnScope<object, IToken> classDef16 = default(AstParserRuleReturnScope<object, IToken>);

		object string_literal13_tree=null;
		object char_literal15_tree=null;
		object char_literal17_tree=null;

		
		VEItem objNamespace = new VEItem();
		objNamespace.Type = VEItemType.Namespace;
		objNamespace.Children = new System.Collections.Generic.Dictionary<string, VEParserItemBase>();
		objNamespace.SetAttribute(VEAttributeType.VEItemType, VEItemType.Namespace.ToString());
	            
		try 
		{
			root_0 = (object)adaptor.Nil();

			string_literal13 = (IToken)Match(input,NAMESPACE,Follow._NAMESPACE_in_namespaces246); 
			string_literal13_tree = (object)adaptor.Create(string_literal13);
			adaptor.AddChild(root_0, string_literal13_tree);

			PushFollow(Follow._namespaceName2_in_namespaces250);
			namespaceName214 = namespaceName2();
			PopFollow();

			adaptor.AddChild(root_0, namespaceName214.Tree);

			objNamespace.Name = input.ToString(
				((IToken)namespaceName214.Start),
				((IToken)namespaceName214.Stop));

			objNamespace.ParserId = MyApplication.ApplicationName + "|" + objNamespace.Name;
			if (!MyApplication.Declarations.ContainsKey(objNamespace.ParserId))
				MyApplication.Declarations.Add(objNamespace.ParserId, objNamespace);
				
			namespaces_stack.Peek().NamespaceID = objNamespace.ParserId;
				
			objNamespace.SetAttribute(VEAttributeType.ParentParserId, namespaces_stack.Peek().NamespaceID);
			objNamespace.SetAttribute(VEAttributeType.ShortName, input.ToString(
				((IToken)namespaceName214.Start),
				((IToken)namespaceName214.Stop)));
			objNamespace.StartIndex = ((IToken)namespaceName214.Start).StartIndex;
			objNamespace.EndIndex = ((IToken)namespaceName214.Stop).StopIndex;
			objNamespace.LineNumber = ((IToken)namespaceName214.Start).Line;
			objNamespace.CharPositionInLine = ((IToken)namespaceName214.Start).CharPositionInLine;
			objNamespace.SourceCodeExtractedId = this.SourceCodeId;
			
			if (!MyApplication.Application.Children.ContainsKey(objNamespace.ParserId))
			{
				MyApplication.Application.Children.Add(objNamespace.ParserId,objNamespace); 
			}
				

			char_literal15 = (IToken)Match(input,LBRACE,Follow._LBRACE_in_namespaces265); 
			char_literal15_tree = (object)adaptor.Create(char_literal15);
			adaptor.AddChild(root_0, char_literal15_tree);

			while (true)
			{
				int alt8 = 2;
				int LA8_0 = input.LA(1);

				if ((LA8_0 == AccessSpecifier || LA8_0 == CLASS))
				{
					alt8 = 1;
				}

				if (alt8 != 1)
					break;

				PushFollow(Follow._classDef_in_namespaces272);
				classDef16 = classDef();
				PopFollow();

				adaptor.AddChild(root_0, classDef16.Tree);
			}

			char_literal17 = (IToken)Match(input,RBRACE,Follow._RBRACE_in_namespaces279); 
			char_literal17_tree = (object)adaptor.Create(char_literal17);
			adaptor.AddChild(root_0, char_literal17_tree);


			retval.Stop = input.LT(-1);

			retval.Tree = (object)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

		}
		catch (RecognitionException) 
		{
			CustomConsumeUntil("namespaces"); 
		}
		finally 
		{
			LeaveRule("namespaces", 5);
			namespaces_stack.Pop();
		}
		return retval;

	}
	// $ANTLR end "namespaces"


	// $ANTLR start "classDef"
	// classDef : ( AccessSpecifier )? CLASS ID '{' ( declaration SEMI | method )* '}' ;
	[GrammarRule("classDef")]
	private AstParserRuleReturnScope<object, IToken> classDef()
	{
		EnterRule("classDef", 6);
		classDef_stack.Push(new classDef_scope(this));
		AstParserRuleReturnScope<object, IToken> retval = new AstParserRuleReturnScope<object, IToken>();
		retval.Start = input.LT(1);

		object root_0 = null;

		IToken AccessSpecifier18 = null;
		IToken CLASS19 = null;
		IToken ID20 = null;
		IToken char_literal21 = null;
		IToken SEMI23 = null;
		IToken char_literal24 = null;
		AstParserRuleReturnScope<object, IToken> declaration22 = default(AstParserRuleReturnScope<object, IToken>);
		AstParserRuleReturnScope<object, IToken> method25 = default(AstParserRuleReturnScope<object, IToken>);

		object AccessSpecifier18_tree=null;
		object CLASS19_tree=null;
		object ID20_tree=null;
		object char_literal21_tree=null;
		object SEMI23_tree=null;
		object char_literal24_tree=null;

		
		VEItem dtl = new VEItem();
		dtl.Type = VEItemType.Class;
		dtl.Children = new System.Collections.Generic.Dictionary<string, VEParserItemBase>();
		dtl.SetAttribute(VEAttributeType.VEItemType, VEItemType.Class.ToString());
	            
		try 
		{
			root_0 = (object)adaptor.Nil();

			int alt9 = 2;
			int LA9_0 = input.LA(1);

			if ((LA9_0 == AccessSpecifier))
			{
				alt9 = 1;
			}

			if (alt9 == 1)
			{
				AccessSpecifier18 = (IToken)Match(input,AccessSpecifier,Follow._AccessSpecifier_in_classDef320); 
				AccessSpecifier18_tree = (object)adaptor.Create(AccessSpecifier18);
				adaptor.AddChild(root_0, AccessSpecifier18_tree);
			}

			CLASS19 = (IToken)Match(input,CLASS,Follow._CLASS_in_classDef323); 
			CLASS19_tree = (object)adaptor.Create(CLASS19);
			adaptor.AddChild(root_0, CLASS19_tree);

			ID20 = (IToken)Match(input,ID,Follow._ID_in_classDef325); 
			ID20_tree = (object)adaptor.Create(ID20);
			adaptor.AddChild(root_0, ID20_tree);

			dtl.Name = ID20 != null ? ID20.Text : null;
			dtl.ParserId = this.namespaces_stack.Peek().NamespaceID + "|" + (ID20 != null ? ID20.Text : null);
			MyApplication.Declarations.Add(dtl.ParserId, dtl);
			MyApplication.Declarations[this.namespaces_stack.Peek().NamespaceID].Children.Add(dtl.ParserId, dtl);
				
			classDef_stack.Peek().ClassID = dtl.ParserId; 
			classDef_stack.Peek().InClass = true;
			dtl.SetAttribute(VEAttributeType.ParentParserId,namespaces_stack.Peek().NamespaceID + "|" + (ID20 != null ? ID20.Text : null));
			dtl.SetAttribute(VEAttributeType.ShortName, ID20 != null ? ID20.Text : null);
			dtl.StartIndex = ID20.StartIndex;
			dtl.EndIndex = ID20.StopIndex;
			dtl.LineNumber = ID20.Line;
			dtl.CharPositionInLine = ID20.CharPositionInLine;
			dtl.SourceCodeExtractedId = this.SourceCodeId;
			
			char_literal21 = (IToken)Match(input,LBRACE,Follow._LBRACE_in_classDef339); 
			char_literal21_tree = (object)adaptor.Create(char_literal21);
			adaptor.AddChild(root_0, char_literal21_tree);

			while (true)
			{
				int alt10 = 3;
				switch (input.LA(1))
				{
				case ID:
					{
					int LA10_1 = input.LA(2);

					if ((LA10_1 == ID))
					{
						int LA10_4 = input.LA(3);

						if ((LA10_4 == 21))
						{
							alt10 = 2;
						}
						else if ((LA10_4 == SEMI || LA10_4 == 31))
						{
							alt10 = 1;
						}
					}
					else if ((LA10_1 == 21))
					{
						alt10 = 2;
					}
					}
					break;
				case AccessSpecifier:
				case 39:
					{
					alt10 = 2;
					}
					break;
				case BuiltInType:
					{
					int LA10_3 = input.LA(2);

					if ((LA10_3 == ID))
					{
						int LA10_5 = input.LA(3);

						if ((LA10_5 == 21))
						{
							alt10 = 2;
						}
						else if ((LA10_5 == SEMI || LA10_5 == 31))
						{
							alt10 = 1;
						}
					}
					}
					break;
				}

				if (alt10 == 1)
				{
					PushFollow(Follow._declaration_in_classDef347);
					declaration22 = declaration();
					PopFollow();

					adaptor.AddChild(root_0, declaration22.Tree);
					SEMI23 = (IToken)Match(input,SEMI,Follow._SEMI_in_classDef348); 
					SEMI23_tree = (object)adaptor.Create(SEMI23);
					adaptor.AddChild(root_0, SEMI23_tree);
				}
				else if (alt10 == 2)
				{
					PushFollow(Follow._method_in_classDef354);
					method25 = method();
					PopFollow();

					adaptor.AddChild(root_0, method25.Tree);
				}
				else
				{
					break;
				}
			}

			char_literal24 = (IToken)Match(input,RBRACE,Follow._RBRACE_in_classDef363); 
			char_literal24_tree = (object)adaptor.Create(char_literal24);
			adaptor.AddChild(root_0, char_literal24_tree);


			retval.Stop = input.LT(-1);

			retval.Tree = (object)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

		}
		catch (RecognitionException) 
		{
			CustomConsumeUntil("classDef"); 
		}
		finally 
		{
			LeaveRule("classDef", 6);
			classDef_stack.Pop();
		}
		return retval;

	}
	// $ANTLR end "classDef"


	// $ANTLR start "method"
	// method : ( AccessSpecifier )? ( 'static' )? ( BuiltInType | ID )? ID '(' ( parameters )? ')' block ;
	[GrammarRule("method")]
	private AstParserRuleReturnScope<object, IToken> method()
	{
		EnterRule("method", 7);
		method_stack.Push(new method_scope(this));
		AstParserRuleReturnScope<object, IToken> retval = new AstParserRuleReturnScope<object, IToken>();
		retval.Start = input.LT(1);

		object root_0 = null;

		IToken AccessSpecifier26 = null;
		IToken string_literal27 = null;
		IToken set28 = null;
		IToken ID29 = null;
		IToken char_literal30 = null;
		IToken char_literal32 = null;
		AstParserRuleReturnScope<object, IToken> parameters31 = default(AstParserRuleReturnScope<object, IToken>);
		AstParserRuleReturnScope<object, IToken> block33 = default(AstParserRuleReturnScope<object, IToken>);

		object AccessSpecifier26_tree=null;
		object string_literal27_tree=null;
		object ID29_tree=null;
		object char_literal30_tree=null;
		object char_literal32_tree=null;

			
		VEItem dtl = new VEItem();
		dtl.Type = VEItemType.Method;
		dtl.Children = new System.Collections.Generic.Dictionary<string, VEParserItemBase>(); 
		bool HasParameters = false;
		dtl.SetAttribute(VEAttributeType.VEItemType, VEItemType.Method.ToString());
			
		try 
		{
			root_0 = (object)adaptor.Nil();

			int alt11 = 2;
			int LA11_0 = input.LA(1);

			if ((LA11_0 == AccessSpecifier))
			{
				alt11 = 1;
			}

			if (alt11 == 1)
			{
				AccessSpecifier26 = (IToken)Match(input,AccessSpecifier,Follow._AccessSpecifier_in_method407); 
				AccessSpecifier26_tree = (object)adaptor.Create(AccessSpecifier26);
				adaptor.AddChild(root_0, AccessSpecifier26_tree);
			}

			int alt12 = 2;
			int LA12_0 = input.LA(1);

			if ((LA12_0 == 39))
			{
				alt12 = 1;
			}

			if (alt12 == 1)
			{
				string_literal27 = (IToken)Match(input,39,Follow._39_in_method410); 
				string_literal27_tree = (object)adaptor.Create(string_literal27);
				adaptor.AddChild(root_0, string_literal27_tree);
			}

			int alt13 = 2;
			int LA13_0 = input.LA(1);

			if ((LA13_0 == ID))
			{
				int LA13_1 = input.LA(2);

				if ((LA13_1 == ID))
				{
					alt13 = 1;
				}
			}
			else if ((LA13_0 == BuiltInType))
			{
				alt13 = 1;
			}

			if (alt13 == 1)
			{
				set28 = (IToken)input.LT(1);
				if (input.LA(1) == BuiltInType || input.LA(1) == ID) 
				{
					input.Consume();
					adaptor.AddChild(root_0, (object)adaptor.Create(set28));
					state.errorRecovery = false;
				}
				else 
				{
					MismatchedSetException mse = new MismatchedSetException(null,input);
					throw mse;
				}
			}

			ID29 = (IToken)Match(input,ID,Follow._ID_in_method426); 
			ID29_tree = (object)adaptor.Create(ID29);
			adaptor.AddChild(root_0, ID29_tree);

			char_literal30 = (IToken)Match(input,21,Follow._21_in_method428); 
			char_literal30_tree = (object)adaptor.Create(char_literal30);
			adaptor.AddChild(root_0, char_literal30_tree);

			int alt14 = 2;
			int LA14_0 = input.LA(1);

			if ((LA14_0 == BuiltInType || LA14_0 == ID))
			{
				alt14 = 1;
			}

			if (alt14 == 1)
			{
				PushFollow(Follow._parameters_in_method431);
				parameters31 = parameters();
				PopFollow();

				adaptor.AddChild(root_0, parameters31.Tree);

				HasParameters = true;
			}

			char_literal32 = (IToken)Match(input,22,Follow._22_in_method437); 
			char_literal32_tree = (object)adaptor.Create(char_literal32);
			adaptor.AddChild(root_0, char_literal32_tree);


			dtl.Name = ID29 != null ? ID29.Text : null;
			dtl.ParserId = this.classDef_stack.Peek().ClassID + "|" + dtl.Name ;
			if (HasParameters)
			{ 
				string[] parameterset = ((parameters31 != null ? input.ToString(
					((IToken)parameters31.Start),
					((IToken)parameters31.Stop)) : null)).Split(',');
				foreach(string variable in parameterset)
				{
					string[] variableInfo  = Regex.Split(variable.Trim(), @"\s+");
					dtl.ParserId = dtl.ParserId + "." + variableInfo[0]; 
				}
			} 
			MyApplication.Declarations.Add(dtl.ParserId, dtl);
			MyApplication.Declarations[classDef_stack.Peek().ClassID].Children.Add(dtl.ParserId, dtl);
				
			method_stack.Peek().MethodID = dtl.ParserId;
			classDef_stack.Peek().InClass = false;
                
			dtl.SetAttribute(VEAttributeType.ParentParserId,method_stack.Peek().MethodID);
			dtl.SetAttribute(VEAttributeType.ShortName, ID29 != null ? ID29.Text : null);
			dtl.StartIndex = ID29.StartIndex;
			dtl.EndIndex = ID29.StopIndex;
			dtl.LineNumber = ID29.Line;
			dtl.CharPositionInLine = ID29.CharPositionInLine;
			dtl.SourceCodeExtractedId = this.SourceCodeId;
    	    
			PushFollow(Follow._block_in_method453);
			block33 = block();
			PopFollow();

			adaptor.AddChild(root_0, block33.Tree);


			classDef_stack.Peek().InClass = true;

			retval.Stop = input.LT(-1);

			retval.Tree = (object)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

		}
		catch (RecognitionException) 
		{
			CustomConsumeUntil("method"); 
		}
		finally 
		{
			LeaveRule("method", 7);
			method_stack.Pop();
			classDef_stack.Peek().InClass = true;
		}
		return retval;

	}
	// $ANTLR end "method"


	// $ANTLR start "block"
	// block : LBRACE ( statement )* RBRACE ;
	[GrammarRule("block")]
	private AstParserRuleReturnScope<object, IToken> block()
	{
		EnterRule("block", 8);
		AstParserRuleReturnScope<object, IToken> retval = new AstParserRuleReturnScope<object, IToken>();
		retval.Start = input.LT(1);

		object root_0 = null;

		IToken LBRACE34 = null;
		IToken RBRACE36 = null;
		AstParserRuleReturnScope<object, IToken> statement35 = default(AstParserRuleReturnScope<object, IToken>);

		object LBRACE34_tree=null;
		object RBRACE36_tree=null;

		try 
		{
			root_0 = (object)adaptor.Nil();

			LBRACE34 = (IToken)Match(input,LBRACE,Follow._LBRACE_in_block492); 
			LBRACE34_tree = (object)adaptor.Create(LBRACE34);
			adaptor.AddChild(root_0, LBRACE34_tree);

			while (true)
			{
				int alt14 = 2;
				int LA14_0 = input.LA(1);

				if ((LA14_0 == BuiltInType || LA14_0 == ID || LA14_0 == LBRACE || LA14_0 == NEW || (LA14_0 >= 37 && LA14_0 <= 38)))
				{
					alt14 = 1;
				}

				if (alt14 != 1)
					break;

				PushFollow(Follow._statement_in_block494);
				statement35 = statement();
				PopFollow();

				adaptor.AddChild(root_0, statement35.Tree);
			}

			RBRACE36 = (IToken)Match(input,RBRACE,Follow._RBRACE_in_block497); 
			RBRACE36_tree = (object)adaptor.Create(RBRACE36);
			adaptor.AddChild(root_0, RBRACE36_tree);


			retval.Stop = input.LT(-1);

			retval.Tree = (object)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

		}
		catch (RecognitionException e) 
		{
			throw e;
		}
		finally 
		{
			LeaveRule("block", 8);
		}
		return retval;

	}
	// $ANTLR end "block"


	// $ANTLR start "statement"
	// statement : ( declaration SEMI -> declaration | assignment SEMI -> assignment | ifStatement -> ifStatement | forStatement -> forStatement | funcCall SEMI -> funcCall | block -> block );
	[GrammarRule("statement")]
	private AstParserRuleReturnScope<object, IToken> statement()
	{
		EnterRule("statement", 9);
		AstParserRuleReturnScope<object, IToken> retval = new AstParserRuleReturnScope<object, IToken>();
		retval.Start = input.LT(1);

		object root_0 = null;

		IToken SEMI38 = null;
		IToken SEMI40 = null;
		IToken SEMI43 = null;
		AstParserRuleReturnScope<object, IToken> declaration37 = default(AstParserRuleReturnScope<object, IToken>);
		AstParserRuleReturnScope<object, IToken> assignment39 = default(AstParserRuleReturnScope<object, IToken>);
		AstParserRuleReturnScope<object, IToken> ifStatement41 = default(AstParserRuleReturnScope<object, IToken>);
		AstParserRuleReturnScope<object, IToken> forStatement42 = default(AstParserRuleReturnScope<object, IToken>);
		AstParserRuleReturnScope<object, IToken> funcCall44 = default(AstParserRuleReturnScope<object, IToken>);
		AstParserRuleReturnScope<object, IToken> block45 = default(AstParserRuleReturnScope<object, IToken>);

		object SEMI38_tree=null;
		object SEMI40_tree=null;
		object SEMI43_tree=null;

		try 
		{
			int alt15 = 6;
			switch (input.LA(1))
			{
			case ID:
				{
				switch (input.LA(2))
				{
				case ID:
					{
					alt15 = 1;
					}
					break;
				case 31:
					{
					alt15 = 2;
					}
					break;
				case 21:
				case 27:
					{
					alt15 = 5;
					}
					break;
				default:
					{
					NoViableAltException nvae = new NoViableAltException("", 13, 1, input);
					throw nvae;
					}
				}
				}
				break;
			case BuiltInType:
				{
				alt15 = 1;
				}
				break;
			case 38:
				{
				alt15 = 3;
				}
				break;
			case 37:
				{
				alt15 = 4;
				}
				break;
			case NEW:
				{
				alt15 = 5;
				}
				break;
			case LBRACE:
				{
				alt15 = 6;
				}
				break;
			default:
				{
				NoViableAltException nvae = new NoViableAltException("", 13, 0, input);
				throw nvae;
				}
			}

			switch (alt15) 
			{
				case 1:
					{
						root_0 = (object)adaptor.Nil();

						PushFollow(Follow._declaration_in_statement506);
						declaration37 = declaration();
						PopFollow();

						adaptor.AddChild(root_0, declaration37.Tree);
						SEMI38 = (IToken)Match(input,SEMI,Follow._SEMI_in_statement507); 
						SEMI38_tree = (object)adaptor.Create(SEMI38);
						adaptor.AddChild(root_0, SEMI38_tree);
					}
					break;
				case 2:
					{
						root_0 = (object)adaptor.Nil();

						PushFollow(Follow._assignment_in_statement513);
						assignment39 = assignment();
						PopFollow();

						adaptor.AddChild(root_0, assignment39.Tree);
						SEMI40 = (IToken)Match(input,SEMI,Follow._SEMI_in_statement514); 
						SEMI40_tree = (object)adaptor.Create(SEMI40);
						adaptor.AddChild(root_0, SEMI40_tree);
					}
					break;
				case 3:
					{
						root_0 = (object)adaptor.Nil();

						PushFollow(Follow._ifStatement_in_statement519);
						ifStatement41 = ifStatement();
						PopFollow();

						adaptor.AddChild(root_0, ifStatement41.Tree);
					}
					break;
				case 4:
					{
						root_0 = (object)adaptor.Nil();

						PushFollow(Follow._forStatement_in_statement525);
						forStatement42 = forStatement();
						PopFollow();

						adaptor.AddChild(root_0, forStatement42.Tree);
					}
					break;
				case 5:
					{
						root_0 = (object)adaptor.Nil();

						PushFollow(Follow._funcCall_in_statement530);
						funcCall44 = funcCall();
						PopFollow();

						adaptor.AddChild(root_0, funcCall44.Tree);
						SEMI43 = (IToken)Match(input,SEMI,Follow._SEMI_in_statement531); 
						SEMI43_tree = (object)adaptor.Create(SEMI43);
						adaptor.AddChild(root_0, SEMI43_tree);
					}
					break;
				case 6:
					{
						root_0 = (object)adaptor.Nil();

						PushFollow(Follow._block_in_statement536);
						block45 = block();
						PopFollow();

						adaptor.AddChild(root_0, block45.Tree);
					}
					break;
			}
			retval.Stop = input.LT(-1);

			retval.Tree = (object)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

		}
		catch (RecognitionException e) 
		{
			throw e;
		}
		finally 
		{
			LeaveRule("statement", 9);
		}
		return retval;

	}
	// $ANTLR end "statement"


	// $ANTLR start "declaration"
	// declaration : ( BuiltInType | ID ) ID ( '=' ( ID | IntType | DoubleType | funcCall | StringLiteral ) )? ;
	[GrammarRule("declaration")]
	private AstParserRuleReturnScope<object, IToken> declaration()
	{
		EnterRule("declaration", 10);
		AstParserRuleReturnScope<object, IToken> retval = new AstParserRuleReturnScope<object, IToken>();
		retval.Start = input.LT(1);

		object root_0 = null;

		IToken set47 = null;
		IToken ID48 = null;
		IToken char_literal49 = null;
		IToken ID50 = null;
		IToken IntType51 = null;
		IToken DoubleType52 = null;
		IToken StringLiteral54 = null;
		AstParserRuleReturnScope<object, IToken> funcCall53 = default(AstParserRuleReturnScope<object, IToken>);

		object ID48_tree=null;
		object char_literal49_tree=null;
		object ID50_tree=null;
		object IntType51_tree=null;
		object DoubleType52_tree=null;
		object StringLiteral54_tree=null;

		
		Variable variable = new Variable();
  		
		try 
		{
			root_0 = (object)adaptor.Nil();

			set47 = (IToken)input.LT(1);
			if (input.LA(1) == BuiltInType || input.LA(1) == ID) 
			{
				input.Consume();
				adaptor.AddChild(root_0, (object)adaptor.Create(set47));
				state.errorRecovery = false;
			}
			else 
			{
				MismatchedSetException mse = new MismatchedSetException(null,input);
				throw mse;
			}

			ID48 = (IToken)Match(input,ID,Follow._ID_in_declaration560); 
			ID48_tree = (object)adaptor.Create(ID48);
			adaptor.AddChild(root_0, ID48_tree);


			variable.Type = VEItemType.Variable;
			variable.Name = ID48 != null ? ID48.Text : null;
			variable.VariableType = set47 != null ? set47.Text : null;
			if (classDef_stack.Peek().InClass)
			{
				variable.ParserId = classDef_stack.Peek().ClassID + "|" + variable.Name;
				MyApplication.Declarations[classDef_stack.Peek().ClassID].Children.Add(variable.ParserId,variable);		
			}
			else
			{
				variable.ParserId = method_stack.Peek().MethodID + "|" + variable.Name;
				if (!MyApplication.Declarations[method_stack.Peek().MethodID].Children.ContainsKey(variable.ParserId))
				MyApplication.Declarations[method_stack.Peek().MethodID].Children.Add(variable.ParserId,variable);					
			}
			if (!MyApplication.Declarations.ContainsKey(variable.ParserId))
				MyApplication.Declarations.Add(variable.ParserId, variable);
			variable.SetAttribute(VEAttributeType.VEItemType, VEItemType.Variable.ToString());
			variable.SetAttribute(VEAttributeType.ParentParserId,variable.ParserId);
			variable.SetAttribute(VEAttributeType.ShortName, ID48 != null ? ID48.Text : null);
			variable.StartIndex = ID48.StartIndex;
			variable.EndIndex = ID48.StopIndex;
			variable.LineNumber = ID48.Line;
			variable.CharPositionInLine = ID48.CharPositionInLine;
			variable.SourceCodeExtractedId = this.SourceCodeId;
				
			int alt18 = 2;
			int LA18_0 = input.LA(1);

			if ((LA18_0 == 31))
			{
				alt18 = 1;
			}

			if (alt18 == 1)
			{
				char_literal49 = (IToken)Match(input,31,Follow._31_in_declaration575); 
				char_literal49_tree = (object)adaptor.Create(char_literal49);
				adaptor.AddChild(root_0, char_literal49_tree);

				int alt17 = 5;
				switch (input.LA(1))
				{
				case ID:
					{
					int LA17_1 = input.LA(2);

					if ((LA17_1 == 21 || LA17_1 == 27))
					{
						alt17 = 4;
					}
					else if ((LA17_1 == SEMI))
					{
						alt17 = 1;
					}
					else 
					{
						NoViableAltException nvae = new NoViableAltException("", 14, 1, input);
						throw nvae;
					}
					}
					break;
				case IntType:
					{
					alt17 = 2;
					}
					break;
				case DoubleType:
					{
					alt17 = 3;
					}
					break;
				case NEW:
					{
					alt17 = 4;
					}
					break;
				case StringLiteral:
					{
					alt17 = 5;
					}
					break;
				default:
					{
					NoViableAltException nvae = new NoViableAltException("", 14, 0, input);
					throw nvae;
					}
				}

				switch (alt17) 
				{
					case 1:
						{
							ID50 = (IToken)Match(input,ID,Follow._ID_in_declaration578); 
							ID50_tree = (object)adaptor.Create(ID50);
							adaptor.AddChild(root_0, ID50_tree);
						}
						break;
					case 2:
						{
							IntType51 = (IToken)Match(input,IntType,Follow._IntType_in_declaration582); 
							IntType51_tree = (object)adaptor.Create(IntType51);
							adaptor.AddChild(root_0, IntType51_tree);
						}
						break;
					case 3:
						{
							DoubleType52 = (IToken)Match(input,DoubleType,Follow._DoubleType_in_declaration586); 
							DoubleType52_tree = (object)adaptor.Create(DoubleType52);
							adaptor.AddChild(root_0, DoubleType52_tree);
						}
						break;
					case 4:
						{
							PushFollow(Follow._funcCall_in_declaration590);
							funcCall53 = funcCall();
							PopFollow();

							adaptor.AddChild(root_0, funcCall53.Tree);
						}
						break;
					case 5:
						{
							StringLiteral54 = (IToken)Match(input,StringLiteral,Follow._StringLiteral_in_declaration600); 
							StringLiteral54_tree = (object)adaptor.Create(StringLiteral54);
							adaptor.AddChild(root_0, StringLiteral54_tree);

							VEItem dtl=classDef_stack.Peek().InClass ?MyApplication.Declarations[classDef_stack.Peek().ClassID]:MyApplication.Declarations[method_stack.Peek().MethodID];
							SetStringLiteralLink(StringLiteral54 != null ? StringLiteral54.Text : null,dtl,StringLiteral54.StartIndex,StringLiteral54.StopIndex,StringLiteral54.Line,StringLiteral54.CharPositionInLine);	
						}
						break;
				}
			}

			retval.Stop = input.LT(-1);

			retval.Tree = (object)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

		}
		catch (RecognitionException e) 
		{
			throw e;
		}
		finally 
		{
			LeaveRule("declaration", 10);
		}
		return retval;

	}
	// $ANTLR end "declaration"


	// $ANTLR start "assignment"
	// assignment : ID '=' expression ;
	[GrammarRule("assignment")]
	private AstParserRuleReturnScope<object, IToken> assignment()
	{
		EnterRule("assignment", 11);
		AstParserRuleReturnScope<object, IToken> retval = new AstParserRuleReturnScope<object, IToken>();
		retval.Start = input.LT(1);

		object root_0 = null;

		IToken ID55 = null;
		IToken char_literal56 = null;
		AstParserRuleReturnScope<object, IToken> expression57 = default(AstParserRuleReturnScope<object, IToken>);

		object ID55_tree=null;
		object char_literal56_tree=null;

		try 
		{
			root_0 = (object)adaptor.Nil();

			ID55 = (IToken)Match(input,ID,Follow._ID_in_assignment619); 
			ID55_tree = (object)adaptor.Create(ID55);
			adaptor.AddChild(root_0, ID55_tree);

			char_literal56 = (IToken)Match(input,31,Follow._31_in_assignment621); 
			char_literal56_tree = (object)adaptor.Create(char_literal56);
			adaptor.AddChild(root_0, char_literal56_tree);

			PushFollow(Follow._expression_in_assignment623);
			expression57 = expression();
			PopFollow();

			adaptor.AddChild(root_0, expression57.Tree);

			retval.Stop = input.LT(-1);

			retval.Tree = (object)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

		}
		catch (RecognitionException e) 
		{
			throw e;
		}
		finally 
		{
			LeaveRule("assignment", 11);
		}
		return retval;

	}
	// $ANTLR end "assignment"


	// $ANTLR start "ifStatement"
	// ifStatement : 'if' '(' expression ')' block ( 'elseif' '(' expression ')' block )* ( 'else' block )? ;
	[GrammarRule("ifStatement")]
	private AstParserRuleReturnScope<object, IToken> ifStatement()
	{
		EnterRule("ifStatement", 12);
		AstParserRuleReturnScope<object, IToken> retval = new AstParserRuleReturnScope<object, IToken>();
		retval.Start = input.LT(1);

		object root_0 = null;

		IToken string_literal58 = null;
		IToken char_literal59 = null;
		IToken char_literal61 = null;
		IToken string_literal63 = null;
		IToken char_literal64 = null;
		IToken char_literal66 = null;
		IToken string_literal68 = null;
		AstParserRuleReturnScope<object, IToken> expression60 = default(AstParserRuleReturnScope<object, IToken>);
		AstParserRuleReturnScope<object, IToken> block62 = default(AstParserRuleReturnScope<object, IToken>);
		AstParserRuleReturnScope<object, IToken> expression65 = default(AstParserRuleReturnScope<object, IToken>);
		AstParserRuleReturnScope<object, IToken> block67 = default(AstParserRuleReturnScope<object, IToken>);
		AstParserRuleReturnScope<object, IToken> block69 = default(AstParserRuleReturnScope<object, IToken>);

		object string_literal58_tree=null;
		object char_literal59_tree=null;
		object char_literal61_tree=null;
		object string_literal63_tree=null;
		object char_literal64_tree=null;
		object char_literal66_tree=null;
		object string_literal68_tree=null;

		try 
		{
			root_0 = (object)adaptor.Nil();

			string_literal58 = (IToken)Match(input,38,Follow._38_in_ifStatement633); 
			string_literal58_tree = (object)adaptor.Create(string_literal58);
			adaptor.AddChild(root_0, string_literal58_tree);

			char_literal59 = (IToken)Match(input,21,Follow._21_in_ifStatement635); 
			char_literal59_tree = (object)adaptor.Create(char_literal59);
			adaptor.AddChild(root_0, char_literal59_tree);

			PushFollow(Follow._expression_in_ifStatement639);
			expression60 = expression();
			PopFollow();

			adaptor.AddChild(root_0, expression60.Tree);
			char_literal61 = (IToken)Match(input,22,Follow._22_in_ifStatement641); 
			char_literal61_tree = (object)adaptor.Create(char_literal61);
			adaptor.AddChild(root_0, char_literal61_tree);

			PushFollow(Follow._block_in_ifStatement645);
			block62 = block();
			PopFollow();

			adaptor.AddChild(root_0, block62.Tree);

			while (true)
			{
				int alt19 = 2;
				int LA19_0 = input.LA(1);

				if ((LA19_0 == 36))
				{
					alt19 = 1;
				}

				if (alt19 != 1)
					break;

				string_literal63 = (IToken)Match(input,36,Follow._36_in_ifStatement651); 
				string_literal63_tree = (object)adaptor.Create(string_literal63);
				adaptor.AddChild(root_0, string_literal63_tree);

				char_literal64 = (IToken)Match(input,21,Follow._21_in_ifStatement653); 
				char_literal64_tree = (object)adaptor.Create(char_literal64);
				adaptor.AddChild(root_0, char_literal64_tree);

				PushFollow(Follow._expression_in_ifStatement657);
				expression65 = expression();
				PopFollow();

				adaptor.AddChild(root_0, expression65.Tree);
				char_literal66 = (IToken)Match(input,22,Follow._22_in_ifStatement659); 
				char_literal66_tree = (object)adaptor.Create(char_literal66);
				adaptor.AddChild(root_0, char_literal66_tree);

				PushFollow(Follow._block_in_ifStatement663);
				block67 = block();
				PopFollow();

				adaptor.AddChild(root_0, block67.Tree);
			}

			int alt20 = 2;
			int LA20_0 = input.LA(1);

			if ((LA20_0 == 35))
			{
				alt20 = 1;
			}

			if (alt20 == 1)
			{
				string_literal68 = (IToken)Match(input,35,Follow._35_in_ifStatement672); 
				string_literal68_tree = (object)adaptor.Create(string_literal68);
				adaptor.AddChild(root_0, string_literal68_tree);

				PushFollow(Follow._block_in_ifStatement676);
				block69 = block();
				PopFollow();

				adaptor.AddChild(root_0, block69.Tree);
			}

			retval.Stop = input.LT(-1);

			retval.Tree = (object)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

		}
		catch (RecognitionException e) 
		{
			throw e;
		}
		finally 
		{
			LeaveRule("ifStatement", 12);
		}
		return retval;

	}
	// $ANTLR end "ifStatement"


	// $ANTLR start "forStatement"
	// forStatement : 'for' '(' ID '=' expression ';' expression ';' assignment ')' block ;
	[GrammarRule("forStatement")]
	private AstParserRuleReturnScope<object, IToken> forStatement()
	{
		EnterRule("forStatement", 13);
		AstParserRuleReturnScope<object, IToken> retval = new AstParserRuleReturnScope<object, IToken>();
		retval.Start = input.LT(1);

		object root_0 = null;

		IToken string_literal70 = null;
		IToken char_literal71 = null;
		IToken ID72 = null;
		IToken char_literal73 = null;
		IToken char_literal75 = null;
		IToken char_literal77 = null;
		IToken char_literal79 = null;
		AstParserRuleReturnScope<object, IToken> expression74 = default(AstParserRuleReturnScope<object, IToken>);
		AstParserRuleReturnScope<object, IToken> expression76 = default(AstParserRuleReturnScope<object, IToken>);
		AstParserRuleReturnScope<object, IToken> assignment78 = default(AstParserRuleReturnScope<object, IToken>);
		AstParserRuleReturnScope<object, IToken> block80 = default(AstParserRuleReturnScope<object, IToken>);

		object string_literal70_tree=null;
		object char_literal71_tree=null;
		object ID72_tree=null;
		object char_literal73_tree=null;
		object char_literal75_tree=null;
		object char_literal77_tree=null;
		object char_literal79_tree=null;

		try 
		{
			root_0 = (object)adaptor.Nil();

			string_literal70 = (IToken)Match(input,37,Follow._37_in_forStatement693); 
			string_literal70_tree = (object)adaptor.Create(string_literal70);
			adaptor.AddChild(root_0, string_literal70_tree);

			char_literal71 = (IToken)Match(input,21,Follow._21_in_forStatement695); 
			char_literal71_tree = (object)adaptor.Create(char_literal71);
			adaptor.AddChild(root_0, char_literal71_tree);

			ID72 = (IToken)Match(input,ID,Follow._ID_in_forStatement697); 
			ID72_tree = (object)adaptor.Create(ID72);
			adaptor.AddChild(root_0, ID72_tree);

			char_literal73 = (IToken)Match(input,31,Follow._31_in_forStatement699); 
			char_literal73_tree = (object)adaptor.Create(char_literal73);
			adaptor.AddChild(root_0, char_literal73_tree);

			PushFollow(Follow._expression_in_forStatement701);
			expression74 = expression();
			PopFollow();

			adaptor.AddChild(root_0, expression74.Tree);
			char_literal75 = (IToken)Match(input,SEMI,Follow._SEMI_in_forStatement703); 
			char_literal75_tree = (object)adaptor.Create(char_literal75);
			adaptor.AddChild(root_0, char_literal75_tree);

			PushFollow(Follow._expression_in_forStatement705);
			expression76 = expression();
			PopFollow();

			adaptor.AddChild(root_0, expression76.Tree);
			char_literal77 = (IToken)Match(input,SEMI,Follow._SEMI_in_forStatement707); 
			char_literal77_tree = (object)adaptor.Create(char_literal77);
			adaptor.AddChild(root_0, char_literal77_tree);

			PushFollow(Follow._assignment_in_forStatement709);
			assignment78 = assignment();
			PopFollow();

			adaptor.AddChild(root_0, assignment78.Tree);
			char_literal79 = (IToken)Match(input,22,Follow._22_in_forStatement711); 
			char_literal79_tree = (object)adaptor.Create(char_literal79);
			adaptor.AddChild(root_0, char_literal79_tree);

			PushFollow(Follow._block_in_forStatement716);
			block80 = block();
			PopFollow();

			adaptor.AddChild(root_0, block80.Tree);

			retval.Stop = input.LT(-1);

			retval.Tree = (object)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

		}
		catch (RecognitionException e) 
		{
			throw e;
		}
		finally 
		{
			LeaveRule("forStatement", 13);
		}
		return retval;

	}
	// $ANTLR end "forStatement"


	// $ANTLR start "funcCall"
	// funcCall : ( NEW ID '(' ( callParameters )? ')' ( '.' funcCall )? | ( ID '.' ID | ID ) '(' ( callParameters )? ')' );
	[GrammarRule("funcCall")]
	private AstParserRuleReturnScope<object, IToken> funcCall()
	{
		EnterRule("funcCall", NAMESPACE);
		funcCall_stack.Push(new funcCall_scope(this));
		AstParserRuleReturnScope<object, IToken> retval = new AstParserRuleReturnScope<object, IToken>();
		retval.Start = input.LT(1);

		object root_0 = null;

		IToken NEW81 = null;
		IToken ID82 = null;
		IToken char_literal83 = null;
		IToken char_literal85 = null;
		IToken char_literal86 = null;
		IToken ID88 = null;
		IToken char_literal89 = null;
		IToken ID90 = null;
		IToken ID91 = null;
		IToken char_literal92 = null;
		IToken char_literal94 = null;
		AstParserRuleReturnScope<object, IToken> callParameters84 = default(AstParserRuleReturnScope<object, IToken>);
		AstParserRuleReturnScope<object, IToken> funcCall87 = default(AstParserRuleReturnScope<object, IToken>);
		AstParserRuleReturnScope<object, IToken> callParameters93 = default(AstParserRuleReturnScope<object, IToken>);

		object NEW81_tree=null;
		object ID82_tree=null;
		object char_literal83_tree=null;
		object char_literal85_tree=null;
		object char_literal86_tree=null;
		object ID88_tree=null;
		object char_literal89_tree=null;
		object ID90_tree=null;
		object ID91_tree=null;
		object char_literal92_tree=null;
		object char_literal94_tree=null;

		try 
		{
			root_0 = (object)adaptor.Nil();

			funcCall_stack.Peek().paramDetails = string.Empty; 

			int alt26 = 2;
			int LA26_0 = input.LA(1);

			if ((LA26_0 == NEW))
			{
				alt26 = 1;
			}
			else if ((LA26_0 == ID))
			{
				alt26 = 2;
			}
			else 
			{
				NoViableAltException nvae = new NoViableAltException("", 22, 0, input);
				throw nvae;
			}

			switch (alt26) 
			{
				case 1:
					{
						NEW81 = (IToken)Match(input,NEW,Follow._NEW_in_funcCall749); 
						NEW81_tree = (object)adaptor.Create(NEW81);
						adaptor.AddChild(root_0, NEW81_tree);

						ID82 = (IToken)Match(input,ID,Follow._ID_in_funcCall753); 
						ID82_tree = (object)adaptor.Create(ID82);
						adaptor.AddChild(root_0, ID82_tree);

						char_literal83 = (IToken)Match(input,21,Follow._21_in_funcCall755); 
						char_literal83_tree = (object)adaptor.Create(char_literal83);
						adaptor.AddChild(root_0, char_literal83_tree);

						int alt21 = 2;
						int LA21_0 = input.LA(1);

						if ((LA21_0 == DoubleType || (LA21_0 >= ID && LA21_0 <= IntType) || LA21_0 == NEW || LA21_0 == StringLiteral))
						{
							alt21 = 1;
						}

						if (alt21 == 1)
						{
							PushFollow(Follow._callParameters_in_funcCall757);
							callParameters84 = callParameters();
							PopFollow();

							adaptor.AddChild(root_0, callParameters84.Tree);
						}

						char_literal85 = (IToken)Match(input,22,Follow._22_in_funcCall760); 
						char_literal85_tree = (object)adaptor.Create(char_literal85);
						adaptor.AddChild(root_0, char_literal85_tree);

						funcCall_stack.Peek().IsCtor = true;

						int alt22 = 2;
						int LA22_0 = input.LA(1);

						if ((LA22_0 == 27))
						{
							alt22 = 1;
						}

						if (alt22 == 1)
						{
							char_literal86 = (IToken)Match(input,27,Follow._27_in_funcCall767); 
							char_literal86_tree = (object)adaptor.Create(char_literal86);
							adaptor.AddChild(root_0, char_literal86_tree);

							PushFollow(Follow._funcCall_in_funcCall768);
							funcCall87 = funcCall();
							PopFollow();

							adaptor.AddChild(root_0, funcCall87.Tree);
						}
					}
					break;
				case 2:
					{
						int alt23 = 2;
						int LA23_0 = input.LA(1);

						if ((LA23_0 == ID))
						{
							int LA23_1 = input.LA(2);

							if ((LA23_1 == 27))
							{
								alt23 = 1;
							}
							else if ((LA23_1 == 21))
							{
								alt23 = 2;
							}
							else 
							{
								NoViableAltException nvae = new NoViableAltException("", 20, 1, input);
								throw nvae;
							}
						}
						else 
						{
							NoViableAltException nvae = new NoViableAltException("", 20, 0, input);
							throw nvae;
						}

						switch (alt23)
						{
							case 1:
								{
									ID88 = (IToken)Match(input,ID,Follow._ID_in_funcCall783); 
									ID88_tree = (object)adaptor.Create(ID88);
									adaptor.AddChild(root_0, ID88_tree);

									char_literal89 = (IToken)Match(input,27,Follow._27_in_funcCall785); 
									char_literal89_tree = (object)adaptor.Create(char_literal89);
									adaptor.AddChild(root_0, char_literal89_tree);

									ID90 = (IToken)Match(input,ID,Follow._ID_in_funcCall789); 
									ID90_tree = (object)adaptor.Create(ID90);
									adaptor.AddChild(root_0, ID90_tree);
								}
								break;
							case 2:
								{
									ID91 = (IToken)Match(input,ID,Follow._ID_in_funcCall796); 
									ID91_tree = (object)adaptor.Create(ID91);
									adaptor.AddChild(root_0, ID91_tree);
								}
								break;
						}

						char_literal92 = (IToken)Match(input,21,Follow._21_in_funcCall799); 
						char_literal92_tree = (object)adaptor.Create(char_literal92);
						adaptor.AddChild(root_0, char_literal92_tree);

						int alt24 = 2;
						int LA24_0 = input.LA(1);

						if ((LA24_0 == DoubleType || (LA24_0 >= ID && LA24_0 <= IntType) || LA24_0 == NEW || LA24_0 == StringLiteral))
						{
							alt24 = 1;
						}

						if (alt24 == 1)
						{
							PushFollow(Follow._callParameters_in_funcCall801);
							callParameters93 = callParameters();
							PopFollow();

							adaptor.AddChild(root_0, callParameters93.Tree);
						}

						char_literal94 = (IToken)Match(input,22,Follow._22_in_funcCall804); 
						char_literal94_tree = (object)adaptor.Create(char_literal94);
						adaptor.AddChild(root_0, char_literal94_tree);
					}
					break;
			}

			VELink objFuncCall = new VELink();
			objFuncCall.SourceCodeExtractedId = this.SourceCodeId;
			if (classDef_stack.Peek().InClass)
			{objFuncCall.ReferencingID = classDef_stack.Peek().ClassID;}
			else
			{objFuncCall.ReferencingID = method_stack.Peek().MethodID;}
			if (funcCall_stack.Peek().IsCtor)
			{
				objFuncCall.StartPos = ID82 != null ? ID82.CharPositionInLine : 0;
				objFuncCall.EndPos = ID82 != null ? ID82.Line : 0;
				objFuncCall.SourceType = ID82 != null ? ID82.Text : null;
				objFuncCall.MethodName = (ID82 != null ? ID82.Text : null) + funcCall_stack.Peek().paramDetails;
				objFuncCall.StartIndex = ID82.StartIndex;
				objFuncCall.EndIndex = ID82.StopIndex;
				objFuncCall.LineNumber = ID82.Line;
				objFuncCall.CharPositionInLine = ID82.CharPositionInLine;
				objFuncCall.ParentName = ID82 != null ? ID82.Text : null ;
				objFuncCall.Name = (ID82 != null ? ID82.Text : null) + funcCall_stack.Peek().paramDetails;                
			}
			else
			{
				if (ID88 != null)
				{
					objFuncCall.StartPos = ID90 != null ? ID90.CharPositionInLine : 0;
					objFuncCall.EndPos = ID90 != null ? ID90.Line : 0;
					objFuncCall.MethodName = (ID90 != null ? ID90.Text : null) + funcCall_stack.Peek().paramDetails;
					objFuncCall.SourceType = MyApplication.ResolveType(objFuncCall.ReferencingID, ID88 != null ? ID88.Text : null);
					objFuncCall.StartPos = ID90 != null ? ID90.CharPositionInLine : 0;
					if (objFuncCall.SourceType == string.Empty)
					{
						objFuncCall.IsStaticCall= true;
						objFuncCall.SourceType = ID88 != null ? ID88.Text : null;
					}
					objFuncCall.StartIndex = ID90.StartIndex;
					objFuncCall.EndIndex = ID90.StopIndex;
					objFuncCall.LineNumber = ID90.Line;
					objFuncCall.CharPositionInLine = ID90.CharPositionInLine;
					objFuncCall.ParentName =MyApplication.ResolveType(objFuncCall.ReferencingID, ID88 != null ? ID88.Text : null);
					objFuncCall.Name = (ID90 != null ? ID90.Text : null) + funcCall_stack.Peek().paramDetails;
				}
				else
				{
					objFuncCall.StartPos = ID91 != null ? ID91.CharPositionInLine : 0;
					objFuncCall.EndPos = ID91 != null ? ID91.Line : 0;
					if(classDef_stack.Peek().InClass)
						objFuncCall.SourceType = (classDef_stack.Peek().ClassID.Split('|'))[2];
					else 
						objFuncCall.SourceType = (method_stack.Peek().MethodID.Split('|'))[2];
					objFuncCall.MethodName = (ID91 != null ? ID91.Text : null) + funcCall_stack.Peek().paramDetails;
					objFuncCall.StartIndex = ID91.StartIndex;
					objFuncCall.EndIndex = ID91.StopIndex;
					objFuncCall.LineNumber = ID91.Line;
					objFuncCall.CharPositionInLine = ID91.CharPositionInLine;
					objFuncCall.ParentName = (objFuncCall.ReferencingID.Split('|'))[2] ;
					objFuncCall.Name = (ID91 != null ? ID91.Text : null) + funcCall_stack.Peek().paramDetails;
				}
			}
			MyApplication.IntermediateReferences.Add(objFuncCall);
			objFuncCall.Source = MyApplication.Declarations[objFuncCall.ReferencingID];

			retval.Stop = input.LT(-1);

			retval.Tree = (object)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

		}
		catch (RecognitionException e) 
		{
			throw e;
		}
		finally 
		{
			LeaveRule("funcCall", NAMESPACE);
			funcCall_stack.Pop();
		}
		return retval;

	}
	// $ANTLR end "funcCall"


	// $ANTLR start "expression"
	// expression : ( funcCall | condExpr | airthExpr );
	[GrammarRule("expression")]
	private AstParserRuleReturnScope<object, IToken> expression()
	{
		EnterRule("expression", NEW);
		expression_stack.Push(new expression_scope(this));
		AstParserRuleReturnScope<object, IToken> retval = new AstParserRuleReturnScope<object, IToken>();
		retval.Start = input.LT(1);

		object root_0 = null;

		AstParserRuleReturnScope<object, IToken> funcCall99 = default(AstParserRuleReturnScope<object, IToken>);
		AstParserRuleReturnScope<object, IToken> condExpr100 = default(AstParserRuleReturnScope<object, IToken>);
		AstParserRuleReturnScope<object, IToken> airthExpr101 = default(AstParserRuleReturnScope<object, IToken>);


		try 
		{
			int alt27 = 3;
			switch (input.LA(1))
			{
			case NEW:
				{
				alt27 = 1;
				}
				break;
			case ID:
				{
				switch (input.LA(2))
				{
				case 21:
				case 27:
					{
					alt27 = 1;
					}
					break;
				case 20:
				case 29:
				case 30:
				case 32:
				case 33:
				case 34:
					{
					alt27 = 2;
					}
					break;
				case SEMI:
				case 22:
				case 23:
				case 24:
				case 25:
				case 26:
				case 28:
					{
					alt27 = 3;
					}
					break;
				default:
					{
					NoViableAltException nvae = new NoViableAltException("", 23, 2, input);
					throw nvae;
					}
				}
				}
				break;
			case IntType:
				{
				int LA27_3 = input.LA(2);

				if ((LA27_3 == 20 || (LA27_3 >= 29 && LA27_3 <= 30) || (LA27_3 >= 32 && LA27_3 <= 34)))
				{
					alt27 = 2;
				}
				else if ((LA27_3 == SEMI || (LA27_3 >= 22 && LA27_3 <= 26) || LA27_3 == 28))
				{
					alt27 = 3;
				}
				else 
				{
					NoViableAltException nvae = new NoViableAltException("", 23, 3, input);
					throw nvae;
				}
				}
				break;
			case DoubleType:
				{
				int LA27_4 = input.LA(2);

				if ((LA27_4 == 20 || (LA27_4 >= 29 && LA27_4 <= 30) || (LA27_4 >= 32 && LA27_4 <= 34)))
				{
					alt27 = 2;
				}
				else if ((LA27_4 == SEMI || (LA27_4 >= 22 && LA27_4 <= 26) || LA27_4 == 28))
				{
					alt27 = 3;
				}
				else 
				{
					NoViableAltException nvae = new NoViableAltException("", 23, 4, input);
					throw nvae;
				}
				}
				break;
			case StringLiteral:
				{
				int LA27_5 = input.LA(2);

				if ((LA27_5 == 20 || (LA27_5 >= 29 && LA27_5 <= 30) || (LA27_5 >= 32 && LA27_5 <= 34)))
				{
					alt27 = 2;
				}
				else if ((LA27_5 == SEMI || (LA27_5 >= 22 && LA27_5 <= 26) || LA27_5 == 28))
				{
					alt27 = 3;
				}
				else 
				{
					NoViableAltException nvae = new NoViableAltException("", 23, 5, input);
					throw nvae;
				}
				}
				break;
			default:
				{
				NoViableAltException nvae = new NoViableAltException("", 23, 0, input);
				throw nvae;
				}
			}

			switch (alt27) 
			{
				case 1:
					{
						root_0 = (object)adaptor.Nil();

						expression_stack.Peek().ParamAsCall = true;
						PushFollow(Follow._funcCall_in_expression837);
						funcCall99 = funcCall();
						PopFollow();

						adaptor.AddChild(root_0, funcCall99.Tree);
					}
					break;
				case 2:
					{
						root_0 = (object)adaptor.Nil();

						PushFollow(Follow._condExpr_in_expression842);
						condExpr100 = condExpr();
						PopFollow();

						adaptor.AddChild(root_0, condExpr100.Tree);
					}
					break;
				case 3:
					{
						root_0 = (object)adaptor.Nil();

						PushFollow(Follow._airthExpr_in_expression846);
						airthExpr101 = airthExpr();
						PopFollow();

						adaptor.AddChild(root_0, airthExpr101.Tree);
					}
					break;
			}
			retval.Stop = input.LT(-1);

			retval.Tree = (object)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

		}
		catch (RecognitionException e) 
		{
			throw e;
		}
		finally 
		{
			LeaveRule("expression", NEW);
			expression_stack.Pop();
		}
		return retval;

	}
	// $ANTLR end "expression"


	// $ANTLR start "condExpr"
	// condExpr : atom ( '<' | '>' | '<=' | '>=' | '==' | '!=' ) atom ;
	[GrammarRule("condExpr")]
	private AstParserRuleReturnScope<object, IToken> condExpr()
	{
		EnterRule("condExpr", RBRACE);
		AstParserRuleReturnScope<object, IToken> retval = new AstParserRuleReturnScope<object, IToken>();
		retval.Start = input.LT(1);

		object root_0 = null;

		IToken set103 = null;
		AstParserRuleReturnScope<object, IToken> atom102 = default(AstParserRuleReturnScope<object, IToken>);
		AstParserRuleReturnScope<object, IToken> atom104 = default(AstParserRuleReturnScope<object, IToken>);

		try 
		{
			root_0 = (object)adaptor.Nil();

			PushFollow(Follow._atom_in_condExpr857);
			atom102 = atom();
			PopFollow();

			adaptor.AddChild(root_0, atom102.Tree);
			set103 = (IToken)input.LT(1);
			if (input.LA(1) == 20 || (input.LA(1) >= 29 && input.LA(1) <= 30) || (input.LA(1) >= 32 && input.LA(1) <= 34)) 
			{
				input.Consume();
				adaptor.AddChild(root_0, (object)adaptor.Create(set103));
				state.errorRecovery = false;
			}
			else 
			{
				MismatchedSetException mse = new MismatchedSetException(null,input);
				throw mse;
			}

			PushFollow(Follow._atom_in_condExpr883);
			atom104 = atom();
			PopFollow();

			adaptor.AddChild(root_0, atom104.Tree);

			retval.Stop = input.LT(-1);

			retval.Tree = (object)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

		}
		catch (RecognitionException e) 
		{
			throw e;
		}
		finally 
		{
			LeaveRule("condExpr", RBRACE);
		}
		return retval;

	}
	// $ANTLR end "condExpr"


	// $ANTLR start "airthExpr"
	// airthExpr : mulExpr ( ( '+' | '-' ) mulExpr )* ;
	[GrammarRule("airthExpr")]
	private AstParserRuleReturnScope<object, IToken> airthExpr()
	{
		EnterRule("airthExpr", SEMI);
		AstParserRuleReturnScope<object, IToken> retval = new AstParserRuleReturnScope<object, IToken>();
		retval.Start = input.LT(1);

		object root_0 = null;

		IToken set106 = null;
		AstParserRuleReturnScope<object, IToken> mulExpr105 = default(AstParserRuleReturnScope<object, IToken>);
		AstParserRuleReturnScope<object, IToken> mulExpr107 = default(AstParserRuleReturnScope<object, IToken>);

		try 
		{
			root_0 = (object)adaptor.Nil();

			PushFollow(Follow._mulExpr_in_airthExpr893);
			mulExpr105 = mulExpr();
			PopFollow();

			adaptor.AddChild(root_0, mulExpr105.Tree);

			while (true)
			{
				int alt28 = 2;
				int LA28_0 = input.LA(1);

				if ((LA28_0 == 24 || LA28_0 == 26))
				{
					alt28 = 1;
				}

				if (alt28 != 1)
					break;

				set106 = (IToken)input.LT(1);
				if (input.LA(1) == 24 || input.LA(1) == 26) 
				{
					input.Consume();
					adaptor.AddChild(root_0, (object)adaptor.Create(set106));
					state.errorRecovery = false;
				}
				else 
				{
					MismatchedSetException mse = new MismatchedSetException(null,input);
					throw mse;
				}

				PushFollow(Follow._mulExpr_in_airthExpr903);
				mulExpr107 = mulExpr();
				PopFollow();

				adaptor.AddChild(root_0, mulExpr107.Tree);
			}

			retval.Stop = input.LT(-1);

			retval.Tree = (object)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

		}
		catch (RecognitionException e) 
		{
			throw e;
		}
		finally 
		{
			LeaveRule("airthExpr", SEMI);
		}
		return retval;

	}
	// $ANTLR end "airthExpr"


	// $ANTLR start "mulExpr"
	// mulExpr : atom ( ( '*' | '/' ) atom )* ;
	[GrammarRule("mulExpr")]
	private AstParserRuleReturnScope<object, IToken> mulExpr()
	{
		EnterRule("mulExpr", StringLiteral);
		AstParserRuleReturnScope<object, IToken> retval = new AstParserRuleReturnScope<object, IToken>();
		retval.Start = input.LT(1);

		object root_0 = null;

		IToken set109 = null;
		AstParserRuleReturnScope<object, IToken> atom108 = default(AstParserRuleReturnScope<object, IToken>);
		AstParserRuleReturnScope<object, IToken> atom110 = default(AstParserRuleReturnScope<object, IToken>);

		try 
		{
			root_0 = (object)adaptor.Nil();

			PushFollow(Follow._atom_in_mulExpr917);
			atom108 = atom();
			PopFollow();

			adaptor.AddChild(root_0, atom108.Tree);

			while (true)
			{
				int alt29 = 2;
				int LA29_0 = input.LA(1);

				if ((LA29_0 == 23 || LA29_0 == 28))
				{
					alt29 = 1;
				}

				if (alt29 != 1)
					break;

				set109 = (IToken)input.LT(1);
				if (input.LA(1) == 23 || input.LA(1) == 28) 
				{
					input.Consume();
					adaptor.AddChild(root_0, (object)adaptor.Create(set109));
					state.errorRecovery = false;
				}
				else 
				{
					MismatchedSetException mse = new MismatchedSetException(null,input);
					throw mse;
				}

				PushFollow(Follow._atom_in_mulExpr925);
				atom110 = atom();
				PopFollow();

				adaptor.AddChild(root_0, atom110.Tree);
			}

			retval.Stop = input.LT(-1);

			retval.Tree = (object)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

		}
		catch (RecognitionException e) 
		{
			throw e;
		}
		finally 
		{
			LeaveRule("mulExpr", StringLiteral);
		}
		return retval;

	}
	// $ANTLR end "mulExpr"


	// $ANTLR start "atom"
	// atom : ( ID | IntType | DoubleType | StringLiteral );
	[GrammarRule("atom")]
	private AstParserRuleReturnScope<object, IToken> atom()
	{
		EnterRule("atom", WS);
		AstParserRuleReturnScope<object, IToken> retval = new AstParserRuleReturnScope<object, IToken>();
		retval.Start = input.LT(1);

		object root_0 = null;

		IToken ID111 = null;
		IToken IntType112 = null;
		IToken DoubleType113 = null;
		IToken StringLiteral114 = null;

		object ID111_tree=null;
		object IntType112_tree=null;
		object DoubleType113_tree=null;
		object StringLiteral114_tree=null;

		try 
		{
			int alt30 = 4;
			switch (input.LA(1))
			{
			case ID:
				{
				alt30 = 1;
				}
				break;
			case IntType:
				{
				alt30 = 2;
				}
				break;
			case DoubleType:
				{
				alt30 = 3;
				}
				break;
			case StringLiteral:
				{
				alt30 = 4;
				}
				break;
			default:
				{
				NoViableAltException nvae = new NoViableAltException("", 26, 0, input);
				throw nvae;
				}
			}

			switch (alt30) 
			{
				case 1:
					{
						root_0 = (object)adaptor.Nil();

						ID111 = (IToken)Match(input,ID,Follow._ID_in_atom936); 
						ID111_tree = (object)adaptor.Create(ID111);
						adaptor.AddChild(root_0, ID111_tree);

						try
						{
							if (callParameters_stack.Peek().IsCallParameter) 
							{
								if (classDef_stack.Peek().InClass)
								{funcCall_stack.Peek().paramDetails += "." + MyApplication.ResolveType(classDef_stack.Peek().ClassID, ID111 != null ? ID111.Text : null);}
								else
								{funcCall_stack.Peek().paramDetails += "." + MyApplication.ResolveType(method_stack.Peek().MethodID, ID111 != null ? ID111.Text : null);}
							}
						}
						catch (Exception)
						{
						}
					}
					break;
				case 2:
					{
						root_0 = (object)adaptor.Nil();

						IntType112 = (IToken)Match(input,IntType,Follow._IntType_in_atom943); 
						IntType112_tree = (object)adaptor.Create(IntType112);
						adaptor.AddChild(root_0, IntType112_tree);

						try{if (callParameters_stack.Peek().IsCallParameter) funcCall_stack.Peek().paramDetails += ".int";}catch{}
					}
					break;
				case 3:
					{
						root_0 = (object)adaptor.Nil();

						DoubleType113 = (IToken)Match(input,DoubleType,Follow._DoubleType_in_atom951); 
						DoubleType113_tree = (object)adaptor.Create(DoubleType113);
						adaptor.AddChild(root_0, DoubleType113_tree);

						try{if (callParameters_stack.Peek().IsCallParameter) funcCall_stack.Peek().paramDetails += ".double";}catch{}
					}
					break;
				case 4:
					{
						root_0 = (object)adaptor.Nil();

						StringLiteral114 = (IToken)Match(input,StringLiteral,Follow._StringLiteral_in_atom960); 
						StringLiteral114_tree = (object)adaptor.Create(StringLiteral114);
						adaptor.AddChild(root_0, StringLiteral114_tree);

						VEItem dtl=classDef_stack.Peek().InClass ?MyApplication.Declarations[classDef_stack.Peek().ClassID]:MyApplication.Declarations[method_stack.Peek().MethodID];
						SetStringLiteralLink(StringLiteral114 != null ? StringLiteral114.Text : null,dtl,StringLiteral114.StartIndex,StringLiteral114.StopIndex,StringLiteral114.Line,StringLiteral114.CharPositionInLine);
						try{if (callParameters_stack.Peek().IsCallParameter) funcCall_stack.Peek().paramDetails += ".string";}catch{}
					}
					break;
			}
			retval.Stop = input.LT(-1);

			retval.Tree = (object)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

		}
		catch (RecognitionException e) 
		{
			throw e;
		}
		finally 
		{
			LeaveRule("atom", WS);
		}
		return retval;

	}
	// $ANTLR end "atom"


	// $ANTLR start "parameters"
	// parameters : ( BuiltInType | ID ) ID ( ',' ( BuiltInType | ID ) ID )* ;
	[GrammarRule("parameters")]
	private AstParserRuleReturnScope<object, IToken> parameters()
	{
		EnterRule("parameters", T__20);
		AstParserRuleReturnScope<object, IToken> retval = new AstParserRuleReturnScope<object, IToken>();
		retval.Start = input.LT(1);

		object root_0 = null;

		IToken set115 = null;
		IToken ID116 = null;
		IToken char_literal117 = null;
		IToken set118 = null;
		IToken ID119 = null;

		object ID116_tree=null;
		object char_literal117_tree=null;
		object ID119_tree=null;

		try 
		{
			root_0 = (object)adaptor.Nil();

			set115 = (IToken)input.LT(1);
			if (input.LA(1) == BuiltInType || input.LA(1) == ID) 
			{
				input.Consume();
				adaptor.AddChild(root_0, (object)adaptor.Create(set115));
				state.errorRecovery = false;
			}
			else 
			{
				MismatchedSetException mse = new MismatchedSetException(null,input);
				throw mse;
			}

			ID116 = (IToken)Match(input,ID,Follow._ID_in_parameters988); 
			ID116_tree = (object)adaptor.Create(ID116);
			adaptor.AddChild(root_0, ID116_tree);

			while (true)
			{
				int alt31 = 2;
				int LA31_0 = input.LA(1);

				if ((LA31_0 == 25))
				{
					alt31 = 1;
				}

				if (alt31 != 1)
					break;

				char_literal117 = (IToken)Match(input,25,Follow._25_in_parameters996); 
				char_literal117_tree = (object)adaptor.Create(char_literal117);
				adaptor.AddChild(root_0, char_literal117_tree);

				set118 = (IToken)input.LT(1);
				if (input.LA(1) == BuiltInType || input.LA(1) == ID) 
				{
					input.Consume();
					adaptor.AddChild(root_0, (object)adaptor.Create(set118));
					state.errorRecovery = false;
				}
				else 
				{
					MismatchedSetException mse = new MismatchedSetException(null,input);
					throw mse;
				}

				ID119 = (IToken)Match(input,ID,Follow._ID_in_parameters1008); 
				ID119_tree = (object)adaptor.Create(ID119);
				adaptor.AddChild(root_0, ID119_tree);
			}

			retval.Stop = input.LT(-1);

			retval.Tree = (object)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

		}
		catch (RecognitionException e) 
		{
			throw e;
		}
		finally 
		{
			LeaveRule("parameters", T__20);
		}
		return retval;

	}
	// $ANTLR end "parameters"


	// $ANTLR start "callParameters"
	// callParameters : expression ( ',' expression )* ;
	[GrammarRule("callParameters")]
	private AstParserRuleReturnScope<object, IToken> callParameters()
	{
		EnterRule("callParameters", T__21);
		callParameters_stack.Push(new callParameters_scope(this));
		AstParserRuleReturnScope<object, IToken> retval = new AstParserRuleReturnScope<object, IToken>();
		retval.Start = input.LT(1);

		object root_0 = null;

		IToken char_literal121 = null;
		AstParserRuleReturnScope<object, IToken> expression120 = default(AstParserRuleReturnScope<object, IToken>);
		AstParserRuleReturnScope<object, IToken> expression122 = default(AstParserRuleReturnScope<object, IToken>);

		object char_literal121_tree=null;

		callParameters_stack.Peek().IsCallParameter = false;
					
		try 
		{
			root_0 = (object)adaptor.Nil();

			callParameters_stack.Peek().IsCallParameter = true;
			PushFollow(Follow._expression_in_callParameters1036);
			expression120 = expression();
			PopFollow();

			adaptor.AddChild(root_0, expression120.Tree);

			while (true)
			{
				int alt32 = 2;
				int LA32_0 = input.LA(1);

				if ((LA32_0 == 25))
				{
					alt32 = 1;
				}

				if (alt32 != 1)
					break;

				char_literal121 = (IToken)Match(input,25,Follow._25_in_callParameters1039); 
				char_literal121_tree = (object)adaptor.Create(char_literal121);
				adaptor.AddChild(root_0, char_literal121_tree);

				PushFollow(Follow._expression_in_callParameters1041);
				expression122 = expression();
				PopFollow();

				adaptor.AddChild(root_0, expression122.Tree);
			}

			retval.Stop = input.LT(-1);

			retval.Tree = (object)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

		}
		catch (RecognitionException e) 
		{
			throw e;
		}
		finally 
		{
			LeaveRule("callParameters", T__21);
			callParameters_stack.Pop();
		}
		return retval;

	}
	// $ANTLR end "callParameters"

	#endregion Rules


	#region Follow sets
	private static class Follow
	{
		public static readonly BitSet _usingBlock_in_startParsing116 = new BitSet(new ulong[]{0x0000000000004002UL});
		public static readonly BitSet _namespaces_in_startParsing118 = new BitSet(new ulong[]{0x0000000000004002UL});
		public static readonly BitSet _40_in_usingBlock153 = new BitSet(new ulong[]{0x0000000000000400UL});
		public static readonly BitSet _namespaceName_in_usingBlock157 = new BitSet(new ulong[]{0x0000000000020000UL});
		public static readonly BitSet _SEMI_in_usingBlock159 = new BitSet(new ulong[]{0x0000010000000002UL});
		public static readonly BitSet _ID_in_namespaceName2172 = new BitSet(new ulong[]{0x0000000008000002UL});
		public static readonly BitSet _27_in_namespaceName2175 = new BitSet(new ulong[]{0x0000000000000400UL});
		public static readonly BitSet _ID_in_namespaceName2177 = new BitSet(new ulong[]{0x0000000008000002UL});
		public static readonly BitSet _ID_in_namespaceName188 = new BitSet(new ulong[]{0x0000000008000002UL});
		public static readonly BitSet _27_in_namespaceName191 = new BitSet(new ulong[]{0x0000000000000400UL});
		public static readonly BitSet _ID_in_namespaceName193 = new BitSet(new ulong[]{0x0000000008000002UL});
		public static readonly BitSet _NAMESPACE_in_namespaces246 = new BitSet(new ulong[]{0x0000000000000400UL});
		public static readonly BitSet _namespaceName2_in_namespaces250 = new BitSet(new ulong[]{0x0000000000002000UL});
		public static readonly BitSet _LBRACE_in_namespaces265 = new BitSet(new ulong[]{0x0000000000010050UL});
		public static readonly BitSet _classDef_in_namespaces272 = new BitSet(new ulong[]{0x0000000000010050UL});
		public static readonly BitSet _RBRACE_in_namespaces279 = new BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly BitSet _AccessSpecifier_in_classDef320 = new BitSet(new ulong[]{0x0000000000000040UL});
		public static readonly BitSet _CLASS_in_classDef323 = new BitSet(new ulong[]{0x0000000000000400UL});
		public static readonly BitSet _ID_in_classDef325 = new BitSet(new ulong[]{0x0000000000002000UL});
		public static readonly BitSet _LBRACE_in_classDef339 = new BitSet(new ulong[]{0x0000008000010430UL});
		public static readonly BitSet _declaration_in_classDef347 = new BitSet(new ulong[]{0x0000000000020000UL});
		public static readonly BitSet _SEMI_in_classDef348 = new BitSet(new ulong[]{0x0000008000010430UL});
		public static readonly BitSet _method_in_classDef354 = new BitSet(new ulong[]{0x0000008000010430UL});
		public static readonly BitSet _RBRACE_in_classDef363 = new BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly BitSet _AccessSpecifier_in_method407 = new BitSet(new ulong[]{0x0000008000000420UL});
		public static readonly BitSet _39_in_method410 = new BitSet(new ulong[]{0x0000000000000420UL});
		public static readonly BitSet _set_in_method415 = new BitSet(new ulong[]{0x0000000000000400UL});
		public static readonly BitSet _ID_in_method426 = new BitSet(new ulong[]{0x0000000000200000UL});
		public static readonly BitSet _21_in_method428 = new BitSet(new ulong[]{0x0000000000400420UL});
		public static readonly BitSet _parameters_in_method431 = new BitSet(new ulong[]{0x0000000000400000UL});
		public static readonly BitSet _22_in_method437 = new BitSet(new ulong[]{0x0000000000002000UL});
		public static readonly BitSet _block_in_method453 = new BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly BitSet _LBRACE_in_block492 = new BitSet(new ulong[]{0x000000600001A420UL});
		public static readonly BitSet _statement_in_block494 = new BitSet(new ulong[]{0x000000600001A420UL});
		public static readonly BitSet _RBRACE_in_block497 = new BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly BitSet _declaration_in_statement506 = new BitSet(new ulong[]{0x0000000000020000UL});
		public static readonly BitSet _SEMI_in_statement507 = new BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly BitSet _assignment_in_statement513 = new BitSet(new ulong[]{0x0000000000020000UL});
		public static readonly BitSet _SEMI_in_statement514 = new BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly BitSet _ifStatement_in_statement519 = new BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly BitSet _forStatement_in_statement525 = new BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly BitSet _funcCall_in_statement530 = new BitSet(new ulong[]{0x0000000000020000UL});
		public static readonly BitSet _SEMI_in_statement531 = new BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly BitSet _block_in_statement536 = new BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly BitSet _set_in_declaration550 = new BitSet(new ulong[]{0x0000000000000400UL});
		public static readonly BitSet _ID_in_declaration560 = new BitSet(new ulong[]{0x0000000080000002UL});
		public static readonly BitSet _31_in_declaration575 = new BitSet(new ulong[]{0x0000000000048D00UL});
		public static readonly BitSet _ID_in_declaration578 = new BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly BitSet _IntType_in_declaration582 = new BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly BitSet _DoubleType_in_declaration586 = new BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly BitSet _funcCall_in_declaration590 = new BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly BitSet _StringLiteral_in_declaration600 = new BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly BitSet _ID_in_assignment619 = new BitSet(new ulong[]{0x0000000080000000UL});
		public static readonly BitSet _31_in_assignment621 = new BitSet(new ulong[]{0x0000000000048D00UL});
		public static readonly BitSet _expression_in_assignment623 = new BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly BitSet _38_in_ifStatement633 = new BitSet(new ulong[]{0x0000000000200000UL});
		public static readonly BitSet _21_in_ifStatement635 = new BitSet(new ulong[]{0x0000000000048D00UL});
		public static readonly BitSet _expression_in_ifStatement639 = new BitSet(new ulong[]{0x0000000000400000UL});
		public static readonly BitSet _22_in_ifStatement641 = new BitSet(new ulong[]{0x0000000000002000UL});
		public static readonly BitSet _block_in_ifStatement645 = new BitSet(new ulong[]{0x0000001800000002UL});
		public static readonly BitSet _36_in_ifStatement651 = new BitSet(new ulong[]{0x0000000000200000UL});
		public static readonly BitSet _21_in_ifStatement653 = new BitSet(new ulong[]{0x0000000000048D00UL});
		public static readonly BitSet _expression_in_ifStatement657 = new BitSet(new ulong[]{0x0000000000400000UL});
		public static readonly BitSet _22_in_ifStatement659 = new BitSet(new ulong[]{0x0000000000002000UL});
		public static readonly BitSet _block_in_ifStatement663 = new BitSet(new ulong[]{0x0000001800000002UL});
		public static readonly BitSet _35_in_ifStatement672 = new BitSet(new ulong[]{0x0000000000002000UL});
		public static readonly BitSet _block_in_ifStatement676 = new BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly BitSet _37_in_forStatement693 = new BitSet(new ulong[]{0x0000000000200000UL});
		public static readonly BitSet _21_in_forStatement695 = new BitSet(new ulong[]{0x0000000000000400UL});
		public static readonly BitSet _ID_in_forStatement697 = new BitSet(new ulong[]{0x0000000080000000UL});
		public static readonly BitSet _31_in_forStatement699 = new BitSet(new ulong[]{0x0000000000048D00UL});
		public static readonly BitSet _expression_in_forStatement701 = new BitSet(new ulong[]{0x0000000000020000UL});
		public static readonly BitSet _SEMI_in_forStatement703 = new BitSet(new ulong[]{0x0000000000048D00UL});
		public static readonly BitSet _expression_in_forStatement705 = new BitSet(new ulong[]{0x0000000000020000UL});
		public static readonly BitSet _SEMI_in_forStatement707 = new BitSet(new ulong[]{0x0000000000000400UL});
		public static readonly BitSet _assignment_in_forStatement709 = new BitSet(new ulong[]{0x0000000000400000UL});
		public static readonly BitSet _22_in_forStatement711 = new BitSet(new ulong[]{0x0000000000002000UL});
		public static readonly BitSet _block_in_forStatement716 = new BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly BitSet _NEW_in_funcCall749 = new BitSet(new ulong[]{0x0000000000000400UL});
		public static readonly BitSet _ID_in_funcCall753 = new BitSet(new ulong[]{0x0000000000200000UL});
		public static readonly BitSet _21_in_funcCall755 = new BitSet(new ulong[]{0x0000000000448D00UL});
		public static readonly BitSet _callParameters_in_funcCall757 = new BitSet(new ulong[]{0x0000000000400000UL});
		public static readonly BitSet _22_in_funcCall760 = new BitSet(new ulong[]{0x0000000008000002UL});
		public static readonly BitSet _27_in_funcCall767 = new BitSet(new ulong[]{0x0000000000008400UL});
		public static readonly BitSet _funcCall_in_funcCall768 = new BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly BitSet _ID_in_funcCall783 = new BitSet(new ulong[]{0x0000000008000000UL});
		public static readonly BitSet _27_in_funcCall785 = new BitSet(new ulong[]{0x0000000000000400UL});
		public static readonly BitSet _ID_in_funcCall789 = new BitSet(new ulong[]{0x0000000000200000UL});
		public static readonly BitSet _ID_in_funcCall796 = new BitSet(new ulong[]{0x0000000000200000UL});
		public static readonly BitSet _21_in_funcCall799 = new BitSet(new ulong[]{0x0000000000448D00UL});
		public static readonly BitSet _callParameters_in_funcCall801 = new BitSet(new ulong[]{0x0000000000400000UL});
		public static readonly BitSet _22_in_funcCall804 = new BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly BitSet _funcCall_in_expression837 = new BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly BitSet _condExpr_in_expression842 = new BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly BitSet _airthExpr_in_expression846 = new BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly BitSet _atom_in_condExpr857 = new BitSet(new ulong[]{0x0000000760100000UL});
		public static readonly BitSet _set_in_condExpr859 = new BitSet(new ulong[]{0x0000000000040D00UL});
		public static readonly BitSet _atom_in_condExpr883 = new BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly BitSet _mulExpr_in_airthExpr893 = new BitSet(new ulong[]{0x0000000005000002UL});
		public static readonly BitSet _set_in_airthExpr897 = new BitSet(new ulong[]{0x0000000000040D00UL});
		public static readonly BitSet _mulExpr_in_airthExpr903 = new BitSet(new ulong[]{0x0000000005000002UL});
		public static readonly BitSet _atom_in_mulExpr917 = new BitSet(new ulong[]{0x0000000010800002UL});
		public static readonly BitSet _set_in_mulExpr920 = new BitSet(new ulong[]{0x0000000000040D00UL});
		public static readonly BitSet _atom_in_mulExpr925 = new BitSet(new ulong[]{0x0000000010800002UL});
		public static readonly BitSet _ID_in_atom936 = new BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly BitSet _IntType_in_atom943 = new BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly BitSet _DoubleType_in_atom951 = new BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly BitSet _StringLiteral_in_atom960 = new BitSet(new ulong[]{0x0000000000000002UL});
		public static readonly BitSet _set_in_parameters980 = new BitSet(new ulong[]{0x0000000000000400UL});
		public static readonly BitSet _ID_in_parameters988 = new BitSet(new ulong[]{0x0000000002000002UL});
		public static readonly BitSet _25_in_parameters996 = new BitSet(new ulong[]{0x0000000000000420UL});
		public static readonly BitSet _set_in_parameters1000 = new BitSet(new ulong[]{0x0000000000000400UL});
		public static readonly BitSet _ID_in_parameters1008 = new BitSet(new ulong[]{0x0000000002000002UL});
		public static readonly BitSet _expression_in_callParameters1036 = new BitSet(new ulong[]{0x0000000002000002UL});
		public static readonly BitSet _25_in_callParameters1039 = new BitSet(new ulong[]{0x0000000000048D00UL});
		public static readonly BitSet _expression_in_callParameters1041 = new BitSet(new ulong[]{0x0000000002000002UL});
	}
	#endregion Follow sets
}
}
