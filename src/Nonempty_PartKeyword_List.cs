/*
 * A singly linked, non-empty list of PartKeyword values. Each node holds one element in it and the
 * rest of the list in next, and a null next marks the last node. Static parse overloads build a
 * list through Parser, and ToString joins the elements with single spaces. The traversal methods
 * walk the chain recursively, first the element and then the tail, and report to a visitor around
 * each step.
 */
using System;
using System.IO;


namespace edu.raltaria.velranex.demeter.aplib.cd
{
	public class Nonempty_PartKeyword_List
	{
		/// <summary>
		/// The element stored in this node. The traversal methods use it without a null check, so a
		/// node made by the parameterless constructor must get one through set_it before any
		/// traversal.
		/// </summary>
		protected internal PartKeyword it;

		protected internal Nonempty_PartKeyword_List next;

		public virtual PartKeyword get_it()
		{
			return it;
		}

		public virtual void set_it(PartKeyword new_it)
		{
			it = new_it;
		}

		public virtual Nonempty_PartKeyword_List get_next()
		{
			return next;
		}

		public virtual void set_next(Nonempty_PartKeyword_List new_next)
		{
			next = new_next;
		}

		public Nonempty_PartKeyword_List()
		{
		}

		/// <summary>
		/// Both values are stored through the virtual setters, so an override of set_it or set_next
		/// also runs during construction.
		/// </summary>
		public Nonempty_PartKeyword_List(PartKeyword it, Nonempty_PartKeyword_List next)
		{
			set_it(it);
			set_next(next);
		}

		public static Nonempty_PartKeyword_List parse(TextReader reader)
		{
			return (new Parser(reader))._Nonempty_PartKeyword_List();
		}

		public static Nonempty_PartKeyword_List parse(Stream stream)
		{
			return (new Parser(stream))._Nonempty_PartKeyword_List();
		}

		/// <summary>
		/// Reads the whole string through a StringReader and turns a ParseException into a
		/// SystemException carrying that exception's text; any other exception passes through
		/// unchanged.
		/// </summary>
		public static Nonempty_PartKeyword_List parse(string s)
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
		/// Recurses through next, so a three-node list of a, b and c gives "a b c"; the last node
		/// adds nothing because its next is null.
		/// </summary>
		public override string ToString()
		{
			return it + (next == null?"":" " + next);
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
		/// The visitor calls nest: for a two-node list, the head's after(this) fires only after the
		/// whole tail has finished, and the recursion depth equals the list length.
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

		internal virtual void __trav_getPartType_Part_trv_bef(__V_Part_getPartType __v0)
		{
		}

		internal virtual void __trav_getPartType_Part_trv_aft(__V_Part_getPartType __v0)
		{
		}

		/// <summary>
		/// This node's before and after hooks are empty, so nothing happens at the list level; only
		/// the element and then the tail receive the visitor.
		/// </summary>
		internal virtual void __trav_getPartType_Part_trv(__V_Part_getPartType __v0)
		{
			__trav_getPartType_Part_trv_bef(__v0);
			it.__trav_getPartType_Part_trv(__v0);
			if (next != null)
				next.__trav_getPartType_Part_trv(__v0);
			__trav_getPartType_Part_trv_aft(__v0);
		}
	}
}
