/*
 * A non-empty linked list of Subclass entries, one per node in it, with the rest in next and the
 * list ending where next is null. The static parse overloads obtain a list from Parser. Several
 * named walks recurse through the chain. Those taking a SyntaxVisitor, EdgeVisitor or
 * UniversalVisitor call the visitor around the node, its element and its tail. The __trav walks
 * have empty hooks and simply hand their visitor to each Subclass in order.
 */
using System;
using System.IO;


namespace edu.raltaria.velranex.demeter.aplib.cd
{
	public class Nonempty_Subclass_Barlist
	{
		/// <summary>
		/// Element of this node; no traversal checks it for null.
		/// </summary>
		protected internal Subclass it;

		protected internal Nonempty_Subclass_Barlist next;

		public virtual Subclass get_it()
		{
			return it;
		}

		public virtual void set_it(Subclass new_it)
		{
			it = new_it;
		}

		public virtual Nonempty_Subclass_Barlist get_next()
		{
			return next;
		}

		public virtual void set_next(Nonempty_Subclass_Barlist new_next)
		{
			next = new_next;
		}

		public Nonempty_Subclass_Barlist()
		{
		}

		public Nonempty_Subclass_Barlist(Subclass it, Nonempty_Subclass_Barlist next)
		{
			set_it(it);
			set_next(next);
		}

		public static Nonempty_Subclass_Barlist parse(TextReader reader)
		{
			return (new Parser(reader))._Nonempty_Subclass_Barlist();
		}

		public static Nonempty_Subclass_Barlist parse(Stream stream)
		{
			return (new Parser(stream))._Nonempty_Subclass_Barlist();
		}

		/// <summary>
		/// Only a ParseException is converted, into a SystemException with the original exception's
		/// text; other failures propagate as thrown.
		/// </summary>
		public static Nonempty_Subclass_Barlist parse(string s)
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
		/// Visits the element before the tail, so elements are seen in list order, and the tail's
		/// visitor calls nest inside this node's before and after calls.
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

		internal virtual void __trav_expandParamDefs_ClassGraph_trv_bef(__V_ClassGraph_expandParamDefs __v0)
		{
		}

		internal virtual void __trav_expandParamDefs_ClassGraph_trv_aft(__V_ClassGraph_expandParamDefs __v0)
		{
		}

		internal virtual void __trav_expandParamDefs_ClassGraph_trv(__V_ClassGraph_expandParamDefs __v0)
		{
			__trav_expandParamDefs_ClassGraph_trv_bef(__v0);
			it.__trav_expandParamDefs_ClassGraph_trv(__v0);
			if (next != null)
				next.__trav_expandParamDefs_ClassGraph_trv(__v0);
			__trav_expandParamDefs_ClassGraph_trv_aft(__v0);
		}

		internal virtual void __trav_setInheritanceLinks_ClassGraph_trv_bef(__V_ClassGraph_setInheritanceLinks __v0)
		{
		}

		internal virtual void __trav_setInheritanceLinks_ClassGraph_trv_aft(__V_ClassGraph_setInheritanceLinks __v0)
		{
		}

		/// <summary>
		/// The empty hooks mean the list adds no behaviour of its own; the visitor reaches each
		/// Subclass element from first to last through recursion on next.
		/// </summary>
		internal virtual void __trav_setInheritanceLinks_ClassGraph_trv(__V_ClassGraph_setInheritanceLinks __v0)
		{
			__trav_setInheritanceLinks_ClassGraph_trv_bef(__v0);
			it.__trav_setInheritanceLinks_ClassGraph_trv(__v0);
			if (next != null)
				next.__trav_setInheritanceLinks_ClassGraph_trv(__v0);
			__trav_setInheritanceLinks_ClassGraph_trv_aft(__v0);
		}

		internal virtual void __trav_setBackLinks_ClassGraph_trv_bef(__V_ClassGraph_setBackLinks __v0)
		{
		}

		internal virtual void __trav_setBackLinks_ClassGraph_trv_aft(__V_ClassGraph_setBackLinks __v0)
		{
		}

		internal virtual void __trav_setBackLinks_ClassGraph_trv(__V_ClassGraph_setBackLinks __v0)
		{
			__trav_setBackLinks_ClassGraph_trv_bef(__v0);
			it.__trav_setBackLinks_ClassGraph_trv(__v0);
			if (next != null)
				next.__trav_setBackLinks_ClassGraph_trv(__v0);
			__trav_setBackLinks_ClassGraph_trv_aft(__v0);
		}

		internal virtual void allSyntax_ClassDef_trv_bef(SyntaxVisitor v)
		{
			v.before(this);
		}

		internal virtual void allSyntax_ClassDef_trv_aft(SyntaxVisitor v)
		{
			v.after(this);
		}

		/// <summary>
		/// The call order per node is before, before_it, the element, after_it, then before_next,
		/// the tail and after_next when a tail exists, and after last.
		/// </summary>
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
		/// Same forwarding pattern as the other __trav walks: the element first, then the tail if
		/// present.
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
