#!/usr/bin/env python3
"""Writes the service clients of the client (009_Brarovo/src/Data: I*Service.cs, *Service.cs,
ServiceClientFactory.cs, TransferServiceClientFactory.cs) from the call sites found by scan/
(obj/calls.json). Parameter and result types are read off the callers; overrides.json fixes the
few the callers do not tell; a type named in unknown.json (it does not compile into the client)
is written as object. Run by regenerate.sh."""
import json, re, os, sys, collections
HERE=os.path.dirname(os.path.abspath(__file__))
ROOT=os.path.dirname(os.path.dirname(HERE))
OUT=ROOT+'/009_Brarovo/src/Data'
d=json.load(open(os.path.join(HERE,'obj','calls.json')))
unknown_types=set(json.load(open(os.path.join(HERE,'unknown.json')))) if os.path.exists(os.path.join(HERE,'unknown.json')) else set()
overrides=json.load(open(os.path.join(HERE,'overrides.json'))) if os.path.exists(os.path.join(HERE,'overrides.json')) else {}
KEEP_Q={'DeliveryExternalAssignationService','DeliveryOrderGeocodeService'}
KW=set('abstract as base bool break byte case catch char checked class const continue decimal default delegate do double else enum event explicit extern false finally fixed float for foreach goto if implicit in int interface internal is lock long namespace new null object operator out override params private protected public readonly ref return sbyte sealed short sizeof stackalloc static string struct switch this throw true try typeof uint ulong unchecked unsafe ushort using virtual void volatile while'.split())

def is_typeparam(t):
    return any(re.fullmatch(r'T|T[A-Z][a-z]\w*|T[A-Z]', tok) for tok in re.findall(r'[A-Za-z_]\w*', t))

def norm(t):
    if t is None: return None
    t=t.strip()
    if t=='' or '?' == t or '<anonymous' in t or 'dynamic' in t or '(' in t or is_typeparam(t) or t=='?': return None
    if re.search(r'<\s*>|<\s*,|,\s*>|,\s*,', t): return None  # unknown generic args
    if re.search(r'(^|[<,\s(])\[', t): return None  # array of an unknown element
    t=re.sub(r'\bSystem\.Collections\.Generic\.(?=[A-Z]\w*\b(?!\.))','',t)
    t=re.sub(r'\bSystem\.Threading\.Tasks\.(?=[A-Z]\w*\b(?!\.))','',t)
    t=re.sub(r'\bSystem\.(?=[A-Z]\w*\b(?!\.))','',t)
    t=re.sub(r'\bBrarovo\.Data\.(?=[A-Z]\w*\b(?!\.))','',t)
    # ids of types unresolved in our files -> None
    for tok in re.findall(r'[A-Za-z_][\w.]*', t):
        if tok in unknown_types or tok.split('.')[-1] in unknown_types: return None
    return t

def inner(t, wrapper):
    m=re.fullmatch(wrapper+r'<(.+)>', t or '')
    return m.group(1) if m else None

def result_candidates(x):
    u0=x['usage']; out=[]
    for e in x['expected']:
        how=e['how']; t=e['type']; pr=1; u=u0
        if how.startswith(('sync:','value:')): how=how.split(':',1)[1]; u='CallSync'
        elif how.startswith('bg:'): how=how.split(':',1)[1]; u='BackgroundCall'
        if how=='argmulti':
            cs=[norm(c) for c in (e['syn'] or '').split(' || ')]
            cs=[c for c in cs if c and c!='IServiceMethodCall<object>']
            if len(set(cs))==1: t=cs[0]; how='arg'
            else: continue
        if how in ('arg','arg?','argmulti') and u=='object':
            m=re.search(r'\.Call \| recv Brarovo\.UI\.Common\.AsyncCallHelper<(.+)>$', e.get('syn') or '')
            if m and norm(m.group(1)):
                out.append((1,m.group(1)))
                continue
        if how in ('var','varmember','member','other:ExpressionStatement','lambdareturn','init','arg?') or how.startswith('other'):
            continue
        if how in ('cond','not'):
            if u=='CallSync': out.append((2,'bool'))
            continue
        if how=='binary':
            m=re.match(r'(\S+) (.*) :: (.*)$', e['syn'] or '')
            if m and m.group(2)!='null' and m.group(1) not in ('is','as') and u=='CallSync':
                out.append((2,m.group(3)))
            continue
        if how=='foreach':
            if u=='CallSync' and t: out.append((1,'List<%s>'%t))
            continue
        if how in ('methodgroup','lambdaparam'):
            if t: out.append((1,t))
            continue
        if how in ('cast','as'): pr=2
        if t is None: continue
        nt=norm(t)
        if nt is None: continue
        if u=='CallSync': out.append((pr,t))
        elif u=='BackgroundCall':
            i=inner(nt,'AsyncResult') or inner(nt,'Brarovo.UI.Common.AsyncResult')
            if i: out.append((pr,i))
        elif u=='object':
            i=inner(nt,'IServiceMethodCall')
            if i: out.append((pr,i))
        elif u=='await':
            out.append((pr,t))
    return [(p_,norm(c)) for p_,c in out if norm(c)]

FAM_LIST=('List','IList','ICollection','IEnumerable','IReadOnlyList','IReadOnlyCollection')
def pick_result(cands):
    if not cands: return None
    best=min(p for p,_ in cands)
    ts=[t for p,t in cands if p==best]
    if len(set(ts))>1 and 'object' in ts: ts=[t for t in ts if t!='object'] or ['object']
    c=collections.Counter(ts)
    if len(c)==1: return ts[0]
    fams=set(); args=set()
    for t in c:
        m=re.fullmatch(r'([\w.]+)<(.+)>',t)
        if m: fams.add(m.group(1)); args.add(m.group(2))
        elif t.endswith('[]'): fams.add('[]'); args.add(t[:-2])
        else: fams.add(t); args.add(None)
    if len(args)==1 and None not in args:
        a=args.pop()
        if fams <= set(FAM_LIST)|{'[]'}: return '%s[]'%a if fams=={'[]'} else 'List<%s>'%a
        if fams <= {'Dictionary','IDictionary','IReadOnlyDictionary'}: return 'Dictionary<%s>'%a
        if fams <= {'HashSet','ISet','ICollection','IEnumerable'}: return 'HashSet<%s>'%a
    return c.most_common(1)[0][0]

methods=collections.OrderedDict()
for x in d:
    if x['factory']=='?' and x['svc'] not in KEEP_Q: continue
    if x['factory']=='?':
        x['factory']='ServiceClientFactory'
    key=(x['factory'],x['svc'],x['method'])
    methods.setdefault(key,[]).append(x)

TYPE_NAMES={'bool':'flag','DateTime':'date','DateTime?':'date','decimal':'amount','decimal?':'amount','int':'number','int?':'number','long':'number','string':'text','Guid':'id','Guid?':'id','TimeSpan':'period','double':'value'}
def argname(a,i,type_):
    if a.get('name'): return a['name']
    txt=a['text'].strip()
    n=None
    m=re.match(r'new\s+ByValue<([\w.]+)>',txt)
    if m: n=m.group(1).split('.')[-1]
    elif re.fullmatch(r'(this\.)?[A-Za-z_]\w*(\.[A-Za-z_]\w*)*',txt) and txt not in ('true','false','null'):
        parts=[p_ for p_ in txt.split('.') if p_!='this']
        n=parts[-1]
        if n in ('Value','Instance','Id','Key','Text','EditValue') and len(parts)>1:
            n=parts[-2]+('Id' if parts[-1]=='Id' else '')
        if n[0].isupper() and len(parts)>1 and parts[0][0].isupper() and n.isupper(): n=None  # enum constant
    elif re.fullmatch(r'(this\.)?[A-Za-z_]\w*(\.[A-Za-z_]\w*)*\(\)',txt):
        n=re.sub(r'^(Get|To)','',txt[:-2].split('.')[-1]) or None
    if n:
        n=re.sub(r'\W','',n)
        n=n[0].lower()+n[1:] if n else None
    if not n or n in KW: return None
    return n

def fallback_name(i,type_):
    if type_ in TYPE_NAMES: return TYPE_NAMES[type_]
    if type_ and type_!='object':
        n=re.sub(r'<.*','',type_).split('.')[-1]
        if n in ('List','HashSet','IEnumerable','ICollection','IList','Dictionary','ISet','ByValue'):
            n=re.findall(r'(\w+)>*$',type_)[0]+('s' if n!='ByValue' else '')
        if n.endswith('[]'): n=n[:-2]+'s'
        n=re.sub(r'\W','',n)
        n=n[0].lower()+n[1:]
        if n not in KW: return n
    return 'arg%d'%i

def merge_types(ts):
    ts=[t for t in ts if t]
    if not ts: return 'object'
    c=collections.Counter(ts)
    if len(c)==1: return ts[0]
    s=set(c)
    base={t.rstrip('?') for t in s}
    if len(base)==1: return base.pop()+'?'
    # collections of same element
    els={re.sub(r'^(?:[\w.]+)<(.+)>$',r'\1',t) if re.match(r'^(List|HashSet|IEnumerable|ICollection|IList|ISet)<',t) else (t[:-2] if t.endswith('[]') else None) for t in s}
    if None not in els and len(els)==1: return 'ICollection<%s>'%els.pop() if all(not t.startswith('IEnumerable') for t in s) else 'IEnumerable<%s>'%els.pop()
    return 'object'

def arg_type(a):
    if a['kind'] in ('lambda','methodgroup'): return None
    if a['kind']=='null': return 'NULL'
    if a.get('refkind'): return None
    return norm(a['type'])

report=[]
services=collections.OrderedDict()
for (fac,svc,meth),sites in methods.items():
    ov=overrides.get('%s.%s'%(svc,meth),{})
    call_sites=[x for x in sites if x['usage'] not in ('await',) and not (x['usage']=='statement' and any(a['kind'] in ('lambda','methodgroup') or (a['kind']=='expr' and a['type'] is None) for a in x['args']))]
    task_sites=[x for x in sites if x['usage']=='await']
    cb_sites=[x for x in sites if x not in call_sites and x not in task_sites]
    res=[]
    for x in sites: res+=result_candidates(x)
    rc=collections.Counter(t for _,t in res)
    rtype=(norm(ov['result']) or 'object') if ov.get('result') else (pick_result(res) or 'object')
    if len(rc)>1: report.append('RESULT CONFLICT %s.%s %s -> %s'%(svc,meth,dict(rc),rtype))
    used=[x for x in sites if not all(e['how'] in ('other:ExpressionStatement',) for e in x['expected']) and x['usage'] not in ('BackgroundCallNoQuery',)]
    if not rc and not ov.get('result') and used: report.append('RESULT UNKNOWN %s.%s %s'%(svc,meth,[(x['file'],x['line'],x['usage'],[(e['how'],e['syn']) for e in x['expected']][:3]) for x in sites][:2]))
    overloads={}
    for x in call_sites:
        overloads.setdefault(len(x['args']),[]).append(x)
    if not call_sites and cb_sites and not task_sites: pass
    forms=[]
    for n,xs in sorted(overloads.items()):
        if '%d'%n in ov.get('params',{}):
            ptypes=[norm(t) or 'object' for t in ov['params']['%d'%n]]
        else:
            ptypes=[]
            for i in range(n):
                ts=[arg_type(x['args'][i]) for x in xs]
                hasnull='NULL' in ts
                t=merge_types([t for t in ts if t and t!='NULL'])
                if hasnull and re.fullmatch(r'(int|long|decimal|double|bool|DateTime|Guid|TimeSpan)', t): t+='?'
                ptypes.append(t)
        names=[]
        if '%d'%n in ov.get('names',{}): names=list(ov['names']['%d'%n])
        for i in range(len(names),n):
            cands=[c for c in (argname(x['args'][i],i,ptypes[i]) for x in xs) if c]
            nm=collections.Counter(cands).most_common(1)[0][0] if cands else fallback_name(i,ptypes[i])
            base=nm; k=2
            while nm in names: nm='%s%d'%(base,k); k+=1
            names.append(nm)
        forms.append(('call',ptypes,names))
    for x in task_sites:
        n=len(x['args'])-2
        ptypes=[merge_types([arg_type(x['args'][i])]) for i in range(n)]
        names=[argname(x['args'][i],i,ptypes[i]) or fallback_name(i,ptypes[i]) for i in range(n)]
        if not any(f[0]=='task' and len(f[1])==n for f in forms): forms.append(('task',ptypes,names))
    for spec in ov.get('extra',[]):
        forms.append((spec[0],[norm(t) or 'object' for t in spec[1]],spec[2]))
    if not forms:
        report.append('NO FORM %s.%s'%(svc,meth)); continue
    services.setdefault((fac,svc),[]).append((meth,rtype,forms))

def lower1(s): return s[0].lower()+s[1:]
def wire_service(svc):
    return lower1(svc[:-len('Service')] if svc.endswith('Service') and len(svc)>7 else svc)

HEADER='''using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

'''
generated=[]
def iface_name(fac,svc): return 'I'+svc
def cls_name(fac,svc): return svc
for (fac,svc),ms in services.items():
    I=iface_name(fac,svc); C=cls_name(fac,svc)
    il=[HEADER,'namespace Brarovo.Data\n{\n','\t/// <summary>\n\t/// The server\'s "%s" service as the client calls it.\n\t/// </summary>\n'%wire_service(svc),'\tpublic interface %s\n\t{\n'%I]
    cl=[HEADER,'namespace Brarovo.Data\n{\n','\t/// <summary>\n\t/// Calls the server\'s "%s" service; one RemoteMethodCaller per method and argument count.\n\t/// </summary>\n'%wire_service(svc),'\tinternal class %s : %s\n\t{\n'%(C,I)]
    fields=[]; ctor=[]; bodies=[]
    for meth,rtype,forms in ms:
        for form in forms:
            kind,ptypes,names=form[0],form[1],form[2]
            n=len(ptypes)
            fld='%sCaller%s'%(lower1(meth), '' if n==min(len(f[1]) for f in forms) else str(n))
            if fld not in [f for f in fields]:
                fields.append(fld)
                ctor.append('\t\t\t%s = new RemoteMethodCaller("%s", "%s");\n'%(fld,wire_service(svc),lower1(meth)))
                for t,nm in zip(ptypes,names):
                    ctor.append('\t\t\t%s.AddArg("%s", typeof(%s));\n'%(fld,nm.lstrip('@'),t))
            plist=', '.join('%s %s'%(t,nm) for t,nm in zip(ptypes,names))
            alist=', '.join(names)
            arr='new object[] { %s }'%alist if alist else 'new object[0]'
            if kind=='call':
                sig='IServiceMethodCall<%s> %s(%s)'%(rtype,meth,plist)
                body='\t\t\treturn %s.CreateCall<%s>(%s);\n'%(fld,rtype,arr)
            elif kind=='task':
                sig='Task<%s> %s(%s%sobject asyncState, TimeSpan? requestTimeout = null)'%(rtype,meth,plist,', ' if plist else '')
                body='\t\t\treturn %s.Call<%s>(%s, asyncState, requestTimeout);\n'%(fld,rtype,arr)
            elif kind=='callback':
                if rtype=='object':
                    sig='void %s(%s%sAsyncErrorHandler errorHandler, Action resultHandler = null)'%(meth,plist,', ' if plist else '')
                    body='\t\t\t%s.CallAsync(%s, resultHandler, errorHandler, (IDeserializationContext)null);\n'%(fld,arr)
                else:
                    sig='void %s(%s%sAsyncErrorHandler errorHandler, Action<%s> resultHandler)'%(meth,plist,', ' if plist else '',rtype)
                    body='\t\t\t%s.CallAsync(%s, resultHandler, errorHandler, (IDeserializationContext)null);\n'%(fld,arr)
            il.append('\t\t%s;\n\n'%sig)
            bodies.append('\t\tpublic %s\n\t\t{\n%s\t\t}\n\n'%(sig.replace(' = null)',' = null)'),body))
    il[-1]=il[-1].rstrip('\n')+'\n' if False else il[-1]
    il.append('\t}\n}\n')
    cl+=['\t\tprivate readonly RemoteMethodCaller %s;\n\n'%f for f in fields]
    cl.append('\t\tinternal %s()\n\t\t{\n'%C); cl+=ctor; cl.append('\t\t}\n\n')
    cl+=bodies
    cl.append('\t}\n}\n')
    s=''.join(il).replace('\n\n\t}\n}','\n\t}\n}'); open(OUT+'/%s.cs'%I,'w').write(s)
    s=''.join(cl).replace('\n\n\t}\n}','\n\t}\n}'); open(OUT+'/%s.cs'%C,'w').write(s)
    generated+=[I+'.cs',C+'.cs']

for fac in ('ServiceClientFactory','TransferServiceClientFactory'):
    svcs=[s for (f,s) in services if f==fac]
    lines=['namespace Brarovo.Data\n{\n','\t/// <summary>\n\t/// The clients of the server\'s %s, one per service; they call the server of the current session.\n\t/// </summary>\n'%('services' if fac=='ServiceClientFactory' else 'transfer (import and export) services'),'\tpublic static class %s\n\t{\n'%fac]
    for s in svcs:
        lines.append('\t\tpublic static %s %s { get; } = new global::Brarovo.Data.%s();\n\n'%(iface_name(fac,s),s,cls_name(fac,s)))
    lines.append('\t}\n}\n')
    open(OUT+'/%s.cs'%fac,'w').write(''.join(lines).replace('\n\n\t}\n}','\n\t}\n}'))
    generated.append(fac+'.cs')
open(os.path.join(HERE,'obj','generated.txt'),'w').write('\n'.join(generated)+'\n')
open(os.path.join(HERE,'obj','report.txt'),'w').write('\n'.join(report)+'\n')
print(len(services),'services',sum(len(m) for m in services.values()),'methods',len(report),'report lines')
