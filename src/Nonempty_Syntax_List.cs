/*
 * A non-empty linked list of Syntax elements, one per node, with the remainder in next and null at
 * the end. Parser builds it through the static parse overloads. The universal, allSyntax and toAll
 * walks recurse through the chain and bracket each node, element and tail with visitor calls. The
 * convertRepetition walk carries a 64-bit node set and continues into the element or tail only if
 * bit 1 survives masking.
 */
using System;
using System.IO;
using System.Collections;


namespace edu.raltaria.velranex.demeter.aplib.cd
{
	public class Nonempty_Syntax_List
	{
		/// <summary>
		/// Element of this node; traversals call into it without checking for null.
		/// </summary>
		protected internal Syntax it;

		protected internal Nonempty_Syntax_List next;

		public virtual Syntax get_it()
		{
			return it;
		}

		public virtual void set_it(Syntax new_it)
		{
			it = new_it;
		}

		public virtual Nonempty_Syntax_List get_next()
		{
			return next;
		}

		public virtual void set_next(Nonempty_Syntax_List new_next)
		{
			next = new_next;
		}

		public Nonempty_Syntax_List()
		{
		}

		public Nonempty_Syntax_List(Syntax it, Nonempty_Syntax_List next)
		{
			set_it(it);
			set_next(next);
		}

		public static Nonempty_Syntax_List parse(TextReader reader)
		{
			return (new Parser(reader))._Nonempty_Syntax_List();
		}

		public static Nonempty_Syntax_List parse(Stream stream)
		{
			return (new Parser(stream))._Nonempty_Syntax_List();
		}

		/// <summary>
		/// A ParseException is rethrown as a SystemException with that exception's text.
		/// </summary>
		public static Nonempty_Syntax_List parse(string s)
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

		internal virtual void __trav_convertRepetition_ClassGraph_trv_bef(__V_ClassGraph_convertRepetition __v0)
		{
		}

		internal virtual void __trav_convertRepetition_ClassGraph_trv_aft(__V_ClassGraph_convertRepetition __v0)
		{
		}

		/// <summary>
		/// nodes must have length 64, or the And calls below throw.
		/// </summary>
		internal virtual void __trav_convertRepetition_ClassGraph_trv(BitArray nodes, __V_ClassGraph_convertRepetition __v0)
		{
			__trav_convertRepetition_ClassGraph_trv_bef(__v0);
			BitArray itNodes;
			BitArray nextNodes;
			// The mask keeps only bit 1 of nodes. With bits 1 and 3 set, the element gets a set
			// holding bit 1 alone; with bit 1 clear, the element is skipped entirely.
			itNodes = new BitArray(64);
			itNodes.Set(1, true);
			itNodes.And(nodes);
			if (itNodes.HasAnySet())
				it.__trav_convertRepetition_ClassGraph_trv(itNodes, __v0);
			if (next != null)
			{
				// A separate mask is built for the tail because And overwrites its receiver in
				// place; the same bit 1 test decides whether recursion continues past this node.
				nextNodes = new BitArray(64);
				nextNodes.Set(1, true);
				nextNodes.And(nodes);
				if (nextNodes.HasAnySet())
					next.__trav_convertRepetition_ClassGraph_trv(nextNodes, __v0);
			}
			__trav_convertRepetition_ClassGraph_trv_aft(__v0);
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
		/// Visits the element before the tail, so the visitor sees Syntax elements in list order,
		/// and each node's after(this) comes after all later nodes.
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
	}
}
