/*
 * Holds a non-empty chain of PartOrSyntax elements as linked nodes, each with its element in it
 * and the remaining nodes in next, where a null next ends the chain. Lists come from Parser
 * through the static parse overloads. Every traversal method has the same recursive shape: hooks
 * on this node, then the element, then the tail, so one call on the head reaches every element in
 * order. The traversals that take a visitor report before and after each node, element and tail;
 * the __trav variants only forward their visitor argument.
 */
using System;
using System.IO;


namespace edu.raltaria.velranex.demeter.aplib.cd
{
	public class Nonempty_PartOrSyntax_List
	{
		/// <summary>
		/// Element of this node. Every traversal calls into it without a check, so it must be set
		/// before walking.
		/// </summary>
		protected internal PartOrSyntax it;

		/// <summary>
		/// Tail of the list, or null on the last node. The two-argument constructor stores both
		/// values through the virtual setters, so any overrides of them run during construction.
		/// </summary>
		protected internal Nonempty_PartOrSyntax_List next;

		public virtual PartOrSyntax get_it()
		{
			return it;
		}

		public virtual void set_it(PartOrSyntax new_it)
		{
			it = new_it;
		}

		public virtual Nonempty_PartOrSyntax_List get_next()
		{
			return next;
		}

		public virtual void set_next(Nonempty_PartOrSyntax_List new_next)
		{
			next = new_next;
		}

		public Nonempty_PartOrSyntax_List()
		{
		}

		public Nonempty_PartOrSyntax_List(PartOrSyntax it, Nonempty_PartOrSyntax_List next)
		{
			set_it(it);
			set_next(next);
		}

		public static Nonempty_PartOrSyntax_List parse(TextReader reader)
		{
			return (new Parser(reader))._Nonempty_PartOrSyntax_List();
		}

		public static Nonempty_PartOrSyntax_List parse(Stream stream)
		{
			return (new Parser(stream))._Nonempty_PartOrSyntax_List();
		}

		/// <summary>
		/// Wraps a ParseException in a SystemException holding its text; exceptions of other types
		/// propagate unchanged.
		/// </summary>
		public static Nonempty_PartOrSyntax_List parse(string s)
		{
			try
			{
				return parse(new StringReader(s));
			}
			catch (ParseException e)
			{
				throw new System.SystemException(e.ToString());
			}
		}

		internal virtual void universal_trv0_bef(UniversalVisitor _v_)
		{
			_v_.before(this);
		}

		internal virtual void universal_trv0_aft(UniversalVisitor _v_)
		{
			_v_.after(this);
		}

		/// <summary>
		/// For a list of x then y, the visitor sees before(head), before_it, x, after_it and
		/// before_next, then the same sequence for the y node, then after_next and after(head). The
		/// tail's calls are wholly nested inside the head's.
		/// </summary>
		internal virtual void universal_trv0(UniversalVisitor _v_)
		{
			universal_trv0_bef(_v_);
			_v_.before_it(this, it);
			it.universal_trv0(_v_);
			_v_.after_it(this, it);
			if (next != null)
			{
				_v_.before_next(this, next);
				next.universal_trv0(_v_);
				_v_.after_next(this, next);
			}
			universal_trv0_aft(_v_);
		}

		internal virtual void allParts_ClassGraph_trv_bef(PartVisitor v)
		{
			v.before(this);
		}

		internal virtual void allParts_ClassGraph_trv_aft(PartVisitor v)
		{
			v.after(this);
		}

		/// <summary>
		/// Same call order as universal_trv0, but it dispatches to each element's
		/// allParts_ClassGraph_trv with a PartVisitor.
		/// </summary>
		internal virtual void allParts_ClassGraph_trv(PartVisitor v)
		{
			allParts_ClassGraph_trv_bef(v);
			v.before_it(this, it);
			it.allParts_ClassGraph_trv(v);
			v.after_it(this, it);
			if (next != null)
			{
				v.before_next(this, next);
				next.allParts_ClassGraph_trv(v);
				v.after_next(this, next);
			}
			allParts_ClassGraph_trv_aft(v);
		}

		internal virtual void __trav_expandParamDefs_ClassGraph_trv_bef(__V_ClassGraph_expandParamDefs __v0)
		{
		}

		internal virtual void __trav_expandParamDefs_ClassGraph_trv_aft(__V_ClassGraph_expandParamDefs __v0)
		{
		}

		/// <summary>
		/// The hooks here are empty, so this only passes the visitor down to the element and then
		/// to the tail, in list order.
		/// </summary>
		internal virtual void __trav_expandParamDefs_ClassGraph_trv(__V_ClassGraph_expandParamDefs __v0)
		{
			__trav_expandParamDefs_ClassGraph_trv_bef(__v0);
			it.__trav_expandParamDefs_ClassGraph_trv(__v0);
			if (next != null)
				next.__trav_expandParamDefs_ClassGraph_trv(__v0);
			__trav_expandParamDefs_ClassGraph_trv_aft(__v0);
		}

		internal virtual void __trav_setBackLinks_ClassGraph_trv_bef(__V_ClassGraph_setBackLinks __v0)
		{
		}

		internal virtual void __trav_setBackLinks_ClassGraph_trv_aft(__V_ClassGraph_setBackLinks __v0)
		{
		}

		/// <summary>
		/// Forwards to the element first and then to the tail, the same way as the expandParamDefs
		/// walk.
		/// </summary>
		internal virtual void __trav_setBackLinks_ClassGraph_trv(__V_ClassGraph_setBackLinks __v0)
		{
			__trav_setBackLinks_ClassGraph_trv_bef(__v0);
			it.__trav_setBackLinks_ClassGraph_trv(__v0);
			if (next != null)
				next.__trav_setBackLinks_ClassGraph_trv(__v0);
			__trav_setBackLinks_ClassGraph_trv_aft(__v0);
		}

		internal virtual void allParts_ClassDef_trv_bef(PartVisitor v)
		{
			v.before(this);
		}

		internal virtual void allParts_ClassDef_trv_aft(PartVisitor v)
		{
			v.after(this);
		}

		/// <summary>
		/// This walk and the allSyntax, allEdges and toAll walks below differ only in the visitor
		/// type and the element method they call. Each reports before(this) first and after(this)
		/// last.
		/// </summary>
		internal virtual void allParts_ClassDef_trv(PartVisitor v)
		{
			allParts_ClassDef_trv_bef(v);
			v.before_it(this, it);
			it.allParts_ClassDef_trv(v);
			v.after_it(this, it);
			if (next != null)
			{
				v.before_next(this, next);
				next.allParts_ClassDef_trv(v);
				v.after_next(this, next);
			}
			allParts_ClassDef_trv_aft(v);
		}

		internal virtual void allSyntax_ClassDef_trv_bef(SyntaxVisitor v)
		{
			v.before(this);
		}

		internal virtual void allSyntax_ClassDef_trv_aft(SyntaxVisitor v)
		{
			v.after(this);
		}

		internal virtual void allSyntax_ClassDef_trv(SyntaxVisitor v)
		{
			allSyntax_ClassDef_trv_bef(v);
			v.before_it(this, it);
			it.allSyntax_ClassDef_trv(v);
			v.after_it(this, it);
			if (next != null)
			{
				v.before_next(this, next);
				next.allSyntax_ClassDef_trv(v);
				v.after_next(this, next);
			}
			allSyntax_ClassDef_trv_aft(v);
		}

		internal virtual void allEdges_ClassDef_trv_bef(EdgeVisitor v)
		{
			v.before(this);
		}

		internal virtual void allEdges_ClassDef_trv_aft(EdgeVisitor v)
		{
			v.after(this);
		}

		internal virtual void allEdges_ClassDef_trv(EdgeVisitor v)
		{
			allEdges_ClassDef_trv_bef(v);
			v.before_it(this, it);
			it.allEdges_ClassDef_trv(v);
			v.after_it(this, it);
			if (next != null)
			{
				v.before_next(this, next);
				next.allEdges_ClassDef_trv(v);
				v.after_next(this, next);
			}
			allEdges_ClassDef_trv_aft(v);
		}

		internal virtual void toAll_ClassDef_trv_bef(UniversalVisitor v)
		{
			v.before(this);
		}

		internal virtual void toAll_ClassDef_trv_aft(UniversalVisitor v)
		{
			v.after(this);
		}

		internal virtual void toAll_ClassDef_trv(UniversalVisitor v)
		{
			toAll_ClassDef_trv_bef(v);
			v.before_it(this, it);
			it.toAll_ClassDef_trv(v);
			v.after_it(this, it);
			if (next != null)
			{
				v.before_next(this, next);
				next.toAll_ClassDef_trv(v);
				v.after_next(this, next);
			}
			toAll_ClassDef_trv_aft(v);
		}

		internal virtual void __trav_printTraversalEdges_ClassDef_trv_bef(__V_ClassDef_printTraversalEdges __v0)
		{
		}

		internal virtual void __trav_printTraversalEdges_ClassDef_trv_aft(__V_ClassDef_printTraversalEdges __v0)
		{
		}

		/// <summary>
		/// With empty hooks, the only work is forwarding to the element and then recursing on the
		/// tail, so a long list recurses once per node.
		/// </summary>
		internal virtual void __trav_printTraversalEdges_ClassDef_trv(__V_ClassDef_printTraversalEdges __v0)
		{
			__trav_printTraversalEdges_ClassDef_trv_bef(__v0);
			it.__trav_printTraversalEdges_ClassDef_trv(__v0);
			if (next != null)
				next.__trav_printTraversalEdges_ClassDef_trv(__v0);
			__trav_printTraversalEdges_ClassDef_trv_aft(__v0);
		}
	}
}
