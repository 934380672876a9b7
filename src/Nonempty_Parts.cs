/*
 * A linked, non-empty list of Part elements with get and set methods for the element and the tail,
 * and one recursive traversal that reports each node, element and tail to a UniversalVisitor. It
 * has no parse method and no ToString override of its own.
 */
namespace edu.raltaria.velranex.demeter.aplib.cd
{
	public class Nonempty_Parts
	{
		protected internal Part it;

		protected internal Nonempty_Parts next;

		public virtual Part get_it()
		{
			return it;
		}

		public virtual void set_it(Part new_it)
		{
			it = new_it;
		}

		public virtual Nonempty_Parts get_next()
		{
			return next;
		}

		public virtual void set_next(Nonempty_Parts new_next)
		{
			next = new_next;
		}

		public Nonempty_Parts()
		{
		}

		public Nonempty_Parts(Part it, Nonempty_Parts next)
		{
			set_it(it);
			set_next(next);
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
		/// Recursion follows next until it is null, so each node's after(this) fires only after all
		/// later nodes have finished.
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
	}
}
