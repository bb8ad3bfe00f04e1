using System.Text.Json;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;

var root = args[0];
var extra = args.Skip(1).ToList();
var files = Directory.GetDirectories(root).Where(d => { var n = Path.GetFileName(d); return n.Length > 3 && n[0]=='0' && int.TryParse(n.Substring(0,3), out var k) && k>=2 && k<=17; })
  .SelectMany(d => Directory.GetFiles(d, "*.cs", SearchOption.AllDirectories)).Where(f => !f.Contains("/bin/") && !f.Contains("/obj/")).ToList();
foreach (var e in extra) files.AddRange(Directory.GetFiles(e, "*.cs", SearchOption.AllDirectories).Where(f => !f.Contains("/bin/") && !f.Contains("/obj/")));
var opts = new CSharpParseOptions(LanguageVersion.Latest);
var trees = files.Select(f => CSharpSyntaxTree.ParseText(File.ReadAllText(f), opts, f)).ToList();
var home = Environment.GetEnvironmentVariable("HOME");
var refdir = home + "/.nuget/packages/microsoft.netframework.referenceassemblies.net48/1.0.3/build/.NETFramework/v4.8/";
var refs = Directory.GetFiles(refdir, "*.dll").Concat(Directory.GetFiles(refdir + "Facades", "*.dll")).ToList();
foreach (var p in new[]{"log4net","newtonsoft.json","jetbrains.annotations","system.reactive"}) {
  var d = Directory.GetDirectories(home + "/.nuget/packages/" + p).OrderBy(x=>x).Last();
  var lib = Directory.GetDirectories(d + "/lib").OrderBy(x=>x).FirstOrDefault(x => x.Contains("net4")) ?? Directory.GetDirectories(d + "/lib").First();
  refs.AddRange(Directory.GetFiles(lib, "*.dll"));
}
var comp = CSharpCompilation.Create("scan", trees, refs.Distinct().Select(r => MetadataReference.CreateFromFile(r)), new CSharpCompilationOptions(OutputKind.DynamicallyLinkedLibrary));
var fmt = new SymbolDisplayFormat(typeQualificationStyle: SymbolDisplayTypeQualificationStyle.NameAndContainingTypesAndNamespaces,
  genericsOptions: SymbolDisplayGenericsOptions.IncludeTypeParameters, miscellaneousOptions: SymbolDisplayMiscellaneousOptions.UseSpecialTypes | SymbolDisplayMiscellaneousOptions.IncludeNullableReferenceTypeModifier);
string T(ITypeSymbol t) => t == null ? null : t.ToDisplayString(fmt);
var results = new List<object>();
var factoryNames = new HashSet<string>{"ServiceClientFactory","TransferServiceClientFactory"};
foreach (var tree in trees) {
  var model = comp.GetSemanticModel(tree);
  var rootNode = tree.GetRoot();
  if (!rootNode.ToString().Contains("Service")) continue;
  foreach (var inv in rootNode.DescendantNodes().OfType<InvocationExpressionSyntax>()) {
    if (inv.Expression is not MemberAccessExpressionSyntax ma) continue;
    var method = ma.Name.Identifier.Text;
    string factory = null, svc = null;
    var recv = ma.Expression;
    if (recv is MemberAccessExpressionSyntax rma) {
      var left = rma.Expression.ToString();
      var last = left.Split('.').Last();
      if (factoryNames.Contains(last)) { factory = last; svc = rma.Name.Identifier.Text; }
    }
    if (svc == null && (recv is IdentifierNameSyntax || (recv is MemberAccessExpressionSyntax r2 && r2.Expression is ThisExpressionSyntax))) {
      var sym = model.GetSymbolInfo(recv).Symbol;
      ITypeSymbol st = sym switch { ILocalSymbol l => l.Type, IFieldSymbol f => f.Type, IParameterSymbol p => p.Type, IPropertySymbol pp => pp.Type, _ => null };
      if (sym is ILocalSymbol loc) {
        var decl = loc.DeclaringSyntaxReferences.FirstOrDefault()?.GetSyntax() as VariableDeclaratorSyntax;
        var init = decl?.Initializer?.Value as MemberAccessExpressionSyntax;
        if (init != null && factoryNames.Contains(init.Expression.ToString().Split('.').Last())) { factory = init.Expression.ToString().Split('.').Last(); svc = init.Name.Identifier.Text; }
      }
      if (svc == null && st != null) {
        var n = st.Name;
        if (n.StartsWith("I") && n.EndsWith("Service") && (st.ContainingNamespace == null || st.ContainingNamespace.IsGlobalNamespace || st.ContainingNamespace.ToDisplayString() == "Brarovo.Data")) { svc = n.Substring(1); factory = "?"; }
      }
    }
    if (svc == null) continue;
    if (Environment.GetEnvironmentVariable("VERIFY") == "1") {
      var si0 = model.GetSymbolInfo(inv);
      var nargs = inv.ArgumentList.Arguments.Count;
      bool arityOk = si0.CandidateSymbols.OfType<IMethodSymbol>().Any(c => c.Parameters.Length >= nargs && c.Parameters.Count(pp => !pp.IsOptional) <= nargs);
      if (si0.Symbol == null && !arityOk) Console.Error.WriteLine("UNBOUND " + svc + "." + method + " " + si0.CandidateReason + " " + Path.GetRelativePath(root, tree.FilePath) + ":" + (tree.GetLineSpan(inv.Span).StartLinePosition.Line + 1) + " cands=" + string.Join(" ; ", si0.CandidateSymbols.Select(c => c.ToDisplayString())));
    }
    var argsOut = new List<object>();
    foreach (var a in inv.ArgumentList.Arguments) {
      string kind = "expr", type = null, conv = null;
      if (a.Expression is LambdaExpressionSyntax || a.Expression is AnonymousMethodExpressionSyntax) kind = "lambda";
      else if (a.Expression.IsKind(SyntaxKind.NullLiteralExpression)) kind = "null";
      else { var ti = model.GetTypeInfo(a.Expression); type = T(ti.Type); conv = T(ti.ConvertedType);
        if (ti.Type == null) { var s = model.GetSymbolInfo(a.Expression).Symbol; if (s is IMethodSymbol) kind = "methodgroup"; } }
      argsOut.Add(new { name = a.NameColon?.Name.Identifier.Text, text = a.Expression.ToString(), kind, type, conv, refkind = a.RefKindKeyword.Text });
    }
    // usage
    string usage = "object"; SyntaxNode ctx = inv; List<object> expected = new();
    if (inv.Parent is MemberAccessExpressionSyntax pma && pma.Parent is InvocationExpressionSyntax inv2 && pma.Expression == inv) {
      usage = pma.Name.Identifier.Text; ctx = inv2;
      if (usage == "CallAsync" && inv2.ArgumentList.Arguments.Count > 0 && !(inv2.ArgumentList.Arguments[0].Expression is LambdaExpressionSyntax)) {
        var mg = model.GetSymbolInfo(inv2.ArgumentList.Arguments[0].Expression);
        var mgs = (mg.Symbol ?? mg.CandidateSymbols.FirstOrDefault()) as IMethodSymbol;
        if (mgs != null && mgs.Parameters.Length == 1) expected.Add(new { how = "methodgroup", type = T(mgs.Parameters[0].Type), syn = mgs.Name });
      }
      if (usage == "CallAsync" && inv2.ArgumentList.Arguments.Count > 0 && inv2.ArgumentList.Arguments[0].Expression is ParenthesizedLambdaExpressionSyntax pl && pl.ParameterList.Parameters.Count == 1 && pl.ParameterList.Parameters[0].Type != null)
        expected.Add(new { how = "lambdaparam", type = T(model.GetTypeInfo(pl.ParameterList.Parameters[0].Type).Type) ?? pl.ParameterList.Parameters[0].Type.ToString() });
    } else if (inv.Parent is MemberAccessExpressionSyntax pma2) { usage = "member:" + pma2.Name.Identifier.Text; }
    else if (inv.Parent is ExpressionStatementSyntax) usage = "statement";
    else if (inv.Parent is AwaitExpressionSyntax) usage = "await";
    Expect(model, ctx, expected, 0);
    var line = tree.GetLineSpan(inv.Span).StartLinePosition.Line + 1;
    results.Add(new { factory, svc, method, file = Path.GetRelativePath(root, tree.FilePath), line, args = argsOut, usage, expected });
  }
}
Console.WriteLine(JsonSerializer.Serialize(results, new JsonSerializerOptions{WriteIndented=false}));

void Expect(SemanticModel model, SyntaxNode e, List<object> outl, int depth) {
  if (depth > 3) return;
  var p = e.Parent;
  while (p is ParenthesizedExpressionSyntax || p is PostfixUnaryExpressionSyntax pu && pu.IsKind(SyntaxKind.SuppressNullableWarningExpression)) { e = p; p = p.Parent; }
  void Add(string how, ITypeSymbol t, string syn = null) { outl.Add(new { how, type = T(t), syn }); }
  switch (p) {
    case EqualsValueClauseSyntax ev when ev.Parent is VariableDeclaratorSyntax vd && vd.Parent is VariableDeclarationSyntax decl:
      if (decl.Type.IsVar) {
        var sym = model.GetDeclaredSymbol(vd) as ILocalSymbol;
        var body = vd.Ancestors().FirstOrDefault(a => a is BlockSyntax || a is ArrowExpressionClauseSyntax);
        outl.Add(new { how = "var", type = (string)null, syn = vd.Identifier.Text });
        if (body != null) foreach (var id in body.DescendantNodes().OfType<IdentifierNameSyntax>().Where(i => i.Identifier.Text == vd.Identifier.Text && i.SpanStart > vd.Span.End)) {
          if (id.Parent is MemberAccessExpressionSyntax m && m.Expression == id) {
            outl.Add(new { how = "varmember", type = (string)null, syn = m.Name.Identifier.Text });
            var mn = m.Name.Identifier.Text;
            if ((mn == "CallSync" || mn == "BackgroundCall") && m.Parent is InvocationExpressionSyntax mi) {
              var sub = new List<object>(); Expect(model, mi, sub, depth + 1);
              foreach (dynamic o in sub) outl.Add(new { how = (mn == "CallSync" ? "sync:" : "bg:") + (string)o.how, type = (string)o.type, syn = (string)o.syn });
            }
            if (mn == "Value") { var sub = new List<object>(); Expect(model, m, sub, depth + 1);
              foreach (dynamic o in sub) outl.Add(new { how = "value:" + (string)o.how, type = (string)o.type, syn = (string)o.syn }); }
            continue; }
          Expect(model, id, outl, depth + 1);
        }
      } else Add("decl", model.GetTypeInfo(decl.Type).Type, decl.Type.ToString());
      break;
    case AssignmentExpressionSyntax asg when asg.Right == e:
      Add("assign", model.GetTypeInfo(asg.Left).Type, asg.Left.ToString()); break;
    case ReturnStatementSyntax:
    case ArrowExpressionClauseSyntax:
      var lam = p.Ancestors().FirstOrDefault(a => a is LambdaExpressionSyntax || a is AnonymousMethodExpressionSyntax || a is LocalFunctionStatementSyntax || a is MethodDeclarationSyntax || a is PropertyDeclarationSyntax || a is AccessorDeclarationSyntax);
      if (lam is AccessorDeclarationSyntax acc) lam = acc.Parent.Parent;
      if (lam is MethodDeclarationSyntax md) Add("return", model.GetTypeInfo(md.ReturnType).Type, md.ReturnType.ToString());
      else if (lam is PropertyDeclarationSyntax pd) Add("return", model.GetTypeInfo(pd.Type).Type, pd.Type.ToString());
      else if (lam is LocalFunctionStatementSyntax lf) Add("return", model.GetTypeInfo(lf.ReturnType).Type, lf.ReturnType.ToString());
      else if (lam != null) { outl.Add(new { how = "lambdareturn", type = (string)null, syn = lam.Parent?.Parent?.Parent?.ToString().Split('(')[0] }); }
      break;
    case CastExpressionSyntax ce: Add("cast", model.GetTypeInfo(ce.Type).Type, ce.Type.ToString()); break;
    case BinaryExpressionSyntax be when be.IsKind(SyntaxKind.AsExpression): Add("as", model.GetTypeInfo(be.Right).Type, be.Right.ToString()); break;
    case ConditionalExpressionSyntax:
    case BinaryExpressionSyntax b2 when b2.IsKind(SyntaxKind.CoalesceExpression):
      Expect(model, p, outl, depth + 1); break;
    case BinaryExpressionSyntax b3: outl.Add(new { how = "binary", type = (string)null, syn = b3.OperatorToken.Text + " " + (b3.Left == e ? b3.Right : b3.Left).ToString() + " :: " + T(model.GetTypeInfo(b3.Left == e ? b3.Right : b3.Left).Type) }); break;
    case PrefixUnaryExpressionSyntax pu2 when pu2.IsKind(SyntaxKind.LogicalNotExpression): outl.Add(new { how = "not", type = "bool", syn = (string)null }); break;
    case IfStatementSyntax: case WhileStatementSyntax: outl.Add(new { how = "cond", type = "bool", syn = (string)null }); break;
    case ForEachStatementSyntax fe when fe.Expression == e:
      outl.Add(new { how = "foreach", type = fe.Type.IsVar ? null : T(model.GetTypeInfo(fe.Type).Type), syn = fe.Type.ToString() }); break;
    case ArgumentSyntax arg when arg.Parent is BaseArgumentListSyntax al:
      var callNode = al.Parent; var idx = al.Arguments.IndexOf(arg);
      var si = model.GetSymbolInfo(callNode);
      var ms = (si.Symbol ?? (si.CandidateSymbols.Length == 1 ? si.CandidateSymbols[0] : null)) as IMethodSymbol;
      if (ms == null && si.CandidateSymbols.Length > 1) {
        var cands = si.CandidateSymbols.OfType<IMethodSymbol>().Where(c => idx < c.Parameters.Length).Select(c => T(c.Parameters[idx].Type)).Distinct().ToList();
        if (cands.Count == 1) { outl.Add(new { how = "arg", type = cands[0], syn = "multi" }); break; }
        outl.Add(new { how = "argmulti", type = (string)null, syn = string.Join(" || ", cands) }); break;
      }
      string target = callNode is InvocationExpressionSyntax ii ? ii.Expression.ToString() : callNode is ObjectCreationExpressionSyntax oc ? "new " + oc.Type : callNode.ToString();
      string recvType = null;
      if (callNode is InvocationExpressionSyntax i3 && i3.Expression is MemberAccessExpressionSyntax m3) recvType = T(model.GetTypeInfo(m3.Expression).Type);
      if (ms != null && idx < ms.Parameters.Length) outl.Add(new { how = "arg", type = T(ms.Parameters[arg.NameColon != null ? ms.Parameters.ToList().FindIndex(x => x.Name == arg.NameColon.Name.Identifier.Text) : idx].Type), syn = target + " | recv " + recvType });
      else outl.Add(new { how = "arg?", type = (string)null, syn = target + " #" + idx + " | recv " + recvType });
      break;
    case InitializerExpressionSyntax ie:
      outl.Add(new { how = "init", type = (string)null, syn = ie.Parent?.ToString().Split('{')[0] }); break;
    case MemberAccessExpressionSyntax mm when mm.Expression == e:
      outl.Add(new { how = "member", type = (string)null, syn = mm.Name.Identifier.Text }); break;
    default:
      outl.Add(new { how = "other:" + p?.Kind(), type = (string)null, syn = (string)null }); break;
  }
}
