/*
 * A comma-separated, non-empty list of Superclass values stored as linked nodes, each holding one
 * element and a link to the rest, with null ending the chain. parse builds a list through Parser,
 * and ToString prints the elements separated by ", ". Traversals recurse from head to tail, and
 * the visitor-based ones bracket every node, element and tail with before and after calls. The
 * get_superclass_name walk also carries a 64-bit node set and descends into the element or tail
 * only when a masked copy of that set is non-empty.
 */
using System;
using System.IO;
using System.Collections;


namespace edu.raltaria.velranex.demeter.aplib.cd
{
	public class Nonempty_Superclass_Commalist
	{
		/// <summary>
		/// Element of this node, used without a null check by every traversal.
		/// </summary>
		protected internal Superclass it;

		protected internal Nonempty_Superclass_Commalist next;

		public virtual Superclass get_it()
		{
			return it;
		}

		public virtual void set_it(Superclass new_it)
		{
			it = new_it;
		}

		public virtual Nonempty_Superclass_Commalist get_next()
		{
			return next;
		}

		public virtual void set_next(Nonempty_Superclass_Commalist new_next)
		{
			next = new_next;
		}

		public Nonempty_Superclass_Commalist()
		{
		}

		public Nonempty_Superclass_Commalist(Superclass it, Nonempty_Superclass_Commalist next)
		{
			set_it(it);
			set_next(next);
		}

		public static Nonempty_Superclass_Commalist parse(TextReader reader)
		{
			return (new Parser(reader))._Nonempty_Superclass_Commalist();
		}

		public static Nonempty_Superclass_Commalist parse(Stream stream)
		{
			return (new Parser(stream))._Nonempty_Superclass_Commalist();
		}

		/// <summary>
		/// Converts a ParseException into a SystemException with that exception's text; other
		/// exceptions are not caught.
		/// </summary>
		public static Nonempty_Superclass_Commalist parse(string s)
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

		/// <summary>
		/// For elements A, B and C this gives "A, B, C"; the last node has a null next, so nothing
		/// follows its element.
		/// </summary>
		public override string ToString()
		{
			return it + (next == null?"":", " + next);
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
		/// The element is visited before the tail, and the tail's whole walk sits between
		/// before_next and after_next of this node.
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

		internal virtual void __trav_setBackLinks_ClassGraph_trv_bef(__V_ClassGraph_setBackLinks __v0)
		{
		}

		internal virtual void __trav_setBackLinks_ClassGraph_trv_aft(__V_ClassGraph_setBackLinks __v0)
		{
		}

		/// <summary>
		/// Empty hooks: this forwards the visitor to the element and then down the tail.
		/// </summary>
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

		/// <summary>
		/// Follows the same bracketing order as universal_trv0, but calls allEdges_ClassDef_trv on
		/// each Superclass.
		/// </summary>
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

		internal virtual void __trav_printTraversalEdges_ClassDef_trv(__V_ClassDef_printTraversalEdges __v0)
		{
			__trav_printTraversalEdges_ClassDef_trv_bef(__v0);
			it.__trav_printTraversalEdges_ClassDef_trv(__v0);
			if (next != null)
				next.__trav_printTraversalEdges_ClassDef_trv(__v0);
			__trav_printTraversalEdges_ClassDef_trv_aft(__v0);
		}

		internal virtual void __trav_get_superclass_name_ClassDef_trv_bef(__V_ClassDef_get_superclass_name __v0)
		{
		}

		internal virtual void __trav_get_superclass_name_ClassDef_trv_aft(__V_ClassDef_get_superclass_name __v0)
		{
		}

		/// <summary>
		/// nodes must be a 64-bit BitArray, because BitArray.And throws when the two lengths
		/// differ.
		/// </summary>
		internal virtual void __trav_get_superclass_name_ClassDef_trv(BitArray nodes, __V_ClassDef_get_superclass_name __v0)
		{
			__trav_get_superclass_name_ClassDef_trv_bef(__v0);
			BitArray itNodes;
			BitArray nextNodes;
			// Builds a mask with only bit 0 set and ANDs it with nodes, so the element is visited
			// only when bit 0 of nodes is set. For example, if nodes has bits 0 and 5 set, itNodes
			// ends up with just bit 0 and the element is visited; if bit 0 is clear, itNodes is
			// all false and the element is skipped.
			itNodes = new BitArray(64);
			itNodes.Set(0, true);
			itNodes.And(nodes);
			if (itNodes.HasAnySet())
				it.__trav_get_superclass_name_ClassDef_trv(itNodes, __v0);
			if (next != null)
			{
				// The tail gets a fresh mask built the same way, because And changes its receiver
				// in place. The same bit 0 test decides whether the tail is walked.
				nextNodes = new BitArray(64);
				nextNodes.Set(0, true);
				nextNodes.And(nodes);
				if (nextNodes.HasAnySet())
					next.__trav_get_superclass_name_ClassDef_trv(nextNodes, __v0);
			}
			// Runs even when both the element and the tail were skipped.
			__trav_get_superclass_name_ClassDef_trv_aft(__v0);
		}
	}
}
