/*
 * Adds an abstract Definition layer over ClassGraphEntry that overrides every traversal hook and
 * body. Some traversals have base hooks that notify the visitor. For those, the before override
 * calls the base and then notifies with itself typed as Definition. The after override notifies
 * first and then calls the base, so the notifications nest from general to specific and back. For
 * the remaining traversals, the hooks only forward to the base. The bodies either stay empty or
 * forward to the empty base body, so nothing beneath a Definition is walked.
 */
using System.Collections;

namespace edu.raltaria.velranex.demeter.aplib.cd
{
    /// <summary>
    /// Declares no fields. Its only role is to add Definition-typed notifications around the base
    /// ones.
    /// </summary>
    public abstract class Definition : ClassGraphEntry
    {
        public Definition()
        {
        }
        
        /// <summary>
        /// Calls the base first, so the visitor receives before for ClassGraphEntry and then before
        /// with this typed as Definition. C# chooses the best-matching overload at compile time.
        /// For a Definition, this hook yields before-as-entry, then before-as-Definition.
        /// </summary>
        internal override void universal_trv0_bef(UniversalVisitor _v_)
        {
            base.universal_trv0_bef(_v_); 
            _v_.before(this);
        }
        /// <summary>
        /// Reverses the before hook's order: the own notification comes first and the base call
        /// last. This yields after-as-Definition, then after-as-entry, which closes the pair like
        /// brackets. Swapping the two lines would break that nesting.
        /// </summary>
        internal override void universal_trv0_aft(UniversalVisitor _v_)
        {
            _v_.after(this); 
            base.universal_trv0_aft(_v_);
        }
        /// <summary>
        /// Forwards to the empty base body, so the universal walk stops at the Definition.
        /// </summary>
        internal override void universal_trv0(UniversalVisitor _v_) => base.universal_trv0(_v_);
        /// <summary>
        /// Follows the same nesting as the universal hooks: base notification first, then the
        /// Definition-typed one.
        /// </summary>
        internal override void allClassDefs_ClassGraph_trv_bef(ClassDefVisitor v)
        {
            base.allClassDefs_ClassGraph_trv_bef(v); 
            v.before(this);
        }
        /// <summary>
        /// Gives the Definition-typed after notification before the base one, mirroring the before
        /// hook.
        /// </summary>
        internal override void allClassDefs_ClassGraph_trv_aft(ClassDefVisitor v)
        {
            v.after(this); 
            base.allClassDefs_ClassGraph_trv_aft(v);
        }
        /// <summary>
        /// Does not call the base. Because the base body is empty, the result is the same as
        /// forwarding.
        /// </summary>
        internal override void allClassDefs_ClassGraph_trv(ClassDefVisitor v)
        {
        }
        
        

        /// <summary>
        /// The part traversal over the class graph nests the same way: entry-level before, then
        /// Definition-level before.
        /// </summary>
        internal override void allParts_ClassGraph_trv_bef(PartVisitor v)
        {
            base.allParts_ClassGraph_trv_bef(v); 
            v.before(this);
        }
        /// <summary>
        /// The Definition-level after comes before the entry-level after.
        /// </summary>
        internal override void allParts_ClassGraph_trv_aft(PartVisitor v)
        {
            v.after(this); 
            base.allParts_ClassGraph_trv_aft(v);
        }
        internal override void allParts_ClassGraph_trv(PartVisitor v)
        {
        }
        
        
        
        /// <summary>
        /// The expandParamDefs hooks forward to base hooks that are empty, so no visitor call
        /// results. Forwarding means a change to the base hooks would apply here too.
        /// </summary>
        internal override void __trav_expandParamDefs_ClassGraph_trv_bef(__V_ClassGraph_expandParamDefs __v0)  => base.__trav_expandParamDefs_ClassGraph_trv_bef(__v0);
        internal override void __trav_expandParamDefs_ClassGraph_trv_aft(__V_ClassGraph_expandParamDefs __v0)  => base.__trav_expandParamDefs_ClassGraph_trv_aft(__v0);
        internal override void __trav_expandParamDefs_ClassGraph_trv(__V_ClassGraph_expandParamDefs __v0)
        {
        }
        
        

        /// <summary>
        /// The before hook forwards to the base, which notifies the visitor with this typed as
        /// ClassGraphEntry. No Definition-typed notification is added for this traversal.
        /// </summary>
        internal override void __trav_removeParamDefs_ClassGraph_trv_bef(__V_ClassGraph_removeParamDefs __v0)  => base.__trav_removeParamDefs_ClassGraph_trv_bef(__v0);
        internal override void __trav_removeParamDefs_ClassGraph_trv_aft(__V_ClassGraph_removeParamDefs __v0)  => base.__trav_removeParamDefs_ClassGraph_trv_aft(__v0);
        /// <summary>
        /// Forwards to the empty base body, so the net effect is no descent.
        /// </summary>
        internal override void __trav_removeParamDefs_ClassGraph_trv(__V_ClassGraph_removeParamDefs __v0)  => base.__trav_removeParamDefs_ClassGraph_trv(__v0);
        
        
        
        
        
        /// <summary>
        /// The convertRepetition hooks only forward to the empty base hooks.
        /// </summary>
        internal override void __trav_convertRepetition_ClassGraph_trv_bef(__V_ClassGraph_convertRepetition __v0)  => base.__trav_convertRepetition_ClassGraph_trv_bef(__v0);
        internal override void __trav_convertRepetition_ClassGraph_trv_aft(__V_ClassGraph_convertRepetition __v0)  => base.__trav_convertRepetition_ClassGraph_trv_aft(__v0);
        /// <summary>
        /// Ignores the BitArray and does not call the base body. Both are empty, so nothing is
        /// visited.
        /// </summary>
        internal override void __trav_convertRepetition_ClassGraph_trv(BitArray nodes
        , __V_ClassGraph_convertRepetition __v0)
        {
        }
        
        /// <summary>
        /// The setInheritanceLinks hooks forward to empty base hooks, and the body below is empty.
        /// </summary>
        internal override void __trav_setInheritanceLinks_ClassGraph_trv_bef(__V_ClassGraph_setInheritanceLinks __v0)  => base.__trav_setInheritanceLinks_ClassGraph_trv_bef(__v0);
        internal override void __trav_setInheritanceLinks_ClassGraph_trv_aft(__V_ClassGraph_setInheritanceLinks __v0)  => base.__trav_setInheritanceLinks_ClassGraph_trv_aft(__v0);
        internal override void __trav_setInheritanceLinks_ClassGraph_trv(__V_ClassGraph_setInheritanceLinks __v0)
        {
        }
        /// <summary>
        /// The setBackLinks hooks behave the same way: they forward with no visitor call, and the
        /// body is empty.
        /// </summary>
        internal override void __trav_setBackLinks_ClassGraph_trv_bef(__V_ClassGraph_setBackLinks __v0)  => base.__trav_setBackLinks_ClassGraph_trv_bef(__v0);
        internal override void __trav_setBackLinks_ClassGraph_trv_aft(__V_ClassGraph_setBackLinks __v0)  => base.__trav_setBackLinks_ClassGraph_trv_aft(__v0);
        internal override void __trav_setBackLinks_ClassGraph_trv(__V_ClassGraph_setBackLinks __v0)
        {
        }
        /// <summary>
        /// Base notification first, then the accessor's before with this typed as Definition.
        /// </summary>
        internal override void toClassName_ClassDef_trv_bef(ClassNameAccessor v)
        {
            base.toClassName_ClassDef_trv_bef(v); 
            v.before(this);
        }
        /// <summary>
        /// Definition-typed after first, then the base after, keeping the bracket order.
        /// </summary>
        internal override void toClassName_ClassDef_trv_aft(ClassNameAccessor v)
        {
            v.after(this); 
            base.toClassName_ClassDef_trv_aft(v);
        }
        internal override void toClassName_ClassDef_trv(ClassNameAccessor v)
        {
        }
        
        

        /// <summary>
        /// Part traversal from a ClassDef root, with the same base-then-own before order.
        /// </summary>
        internal override void allParts_ClassDef_trv_bef(PartVisitor v)
        {
            base.allParts_ClassDef_trv_bef(v); 
            v.before(this);
        }
        internal override void allParts_ClassDef_trv_aft(PartVisitor v)
        {
            v.after(this); 
            base.allParts_ClassDef_trv_aft(v);
        }
        internal override void allParts_ClassDef_trv(PartVisitor v)
        {
        }
        
        
        
        /// <summary>
        /// The SyntaxVisitor gets the entry-level before, then the Definition-level before.
        /// </summary>
        internal override void allSyntax_ClassDef_trv_bef(SyntaxVisitor __v0) {
            base.allSyntax_ClassDef_trv_bef(__v0); 
            __v0.before(this);
        }
        /// <summary>
        /// Own after first, then the base after.
        /// </summary>
        internal override void allSyntax_ClassDef_trv_aft(SyntaxVisitor __v0) {
            __v0.after(this); 
            base.allSyntax_ClassDef_trv_aft(__v0);
        }
        internal override void allSyntax_ClassDef_trv(SyntaxVisitor __v0)
        {
        }
        
        
        
        /// <summary>
        /// The EdgeVisitor is notified as entry, then as Definition. The body below walks no edges.
        /// </summary>
        internal override void allEdges_ClassDef_trv_bef(EdgeVisitor v)
        {
            base.allEdges_ClassDef_trv_bef(v); 
            v.before(this);
        }
        internal override void allEdges_ClassDef_trv_aft(EdgeVisitor v)
        {
            v.after(this); 
            base.allEdges_ClassDef_trv_aft(v);
        }
        internal override void allEdges_ClassDef_trv(EdgeVisitor v)
        {
        }
        

        /// <summary>
        /// Follows the same nesting as universal_trv0, under the ClassDef-rooted name.
        /// </summary>
        internal override void toAll_ClassDef_trv_bef(UniversalVisitor v)
        {
            base.toAll_ClassDef_trv_bef(v); 
            v.before(this);
        }
        internal override void toAll_ClassDef_trv_aft(UniversalVisitor v)
        {
            v.after(this); 
            base.toAll_ClassDef_trv_aft(v);
        }
        /// <summary>
        /// Forwards to the empty base body, so no descent happens.
        /// </summary>
        internal override void toAll_ClassDef_trv(UniversalVisitor v) => base.toAll_ClassDef_trv(v);
        
        
        
        /// <summary>
        /// The ClassDef-family traversals from here through get_superclass_name forward their hooks
        /// to empty base hooks and keep empty bodies.
        /// </summary>
        internal override void __trav_addPart_ClassDef_trv_bef(__V_ClassDef_addPart __v0)  => base.__trav_addPart_ClassDef_trv_bef(__v0);
        internal override void __trav_addPart_ClassDef_trv_aft(__V_ClassDef_addPart __v0)  => base.__trav_addPart_ClassDef_trv_aft(__v0);
        internal override void __trav_addPart_ClassDef_trv(__V_ClassDef_addPart __v0)
        {
        }
        internal override void __trav_addAlternation_ClassDef_trv_bef(__V_ClassDef_addAlternation __v0)  => base.__trav_addAlternation_ClassDef_trv_bef(__v0);
        internal override void __trav_addAlternation_ClassDef_trv_aft(__V_ClassDef_addAlternation __v0)  => base.__trav_addAlternation_ClassDef_trv_aft(__v0);
        internal override void __trav_addAlternation_ClassDef_trv(__V_ClassDef_addAlternation __v0)
        {
        }
        internal override void __trav_addSuperclass_ClassDef_trv_bef(__V_ClassDef_addSuperclass __v0)  => base.__trav_addSuperclass_ClassDef_trv_bef(__v0);
        internal override void __trav_addSuperclass_ClassDef_trv_aft(__V_ClassDef_addSuperclass __v0)  => base.__trav_addSuperclass_ClassDef_trv_aft(__v0);
        internal override void __trav_addSuperclass_ClassDef_trv(__V_ClassDef_addSuperclass __v0)
        {
        }
        internal override void __trav_addInterface_ClassDef_trv_bef(__V_ClassDef_addInterface __v0)  => base.__trav_addInterface_ClassDef_trv_bef(__v0);
        internal override void __trav_addInterface_ClassDef_trv_aft(__V_ClassDef_addInterface __v0)  => base.__trav_addInterface_ClassDef_trv_aft(__v0);
        internal override void __trav_addInterface_ClassDef_trv(__V_ClassDef_addInterface __v0)
        {
        }

        internal override void __trav_printTraversalEdges_ClassDef_trv_bef(__V_ClassDef_printTraversalEdges __v0)  => base.__trav_printTraversalEdges_ClassDef_trv_bef(__v0);
        internal override void __trav_printTraversalEdges_ClassDef_trv_aft(__V_ClassDef_printTraversalEdges __v0)  => base.__trav_printTraversalEdges_ClassDef_trv_aft(__v0);
        internal override void __trav_printTraversalEdges_ClassDef_trv(__V_ClassDef_printTraversalEdges __v0)
        {
        }
        
        
        
        internal override void __trav_get_parameters_ClassDef_trv_bef(__V_ClassDef_get_parameters __v0)  => base.__trav_get_parameters_ClassDef_trv_bef(__v0);
        internal override void __trav_get_parameters_ClassDef_trv_aft(__V_ClassDef_get_parameters __v0)  => base.__trav_get_parameters_ClassDef_trv_aft(__v0);
        internal override void __trav_get_parameters_ClassDef_trv(__V_ClassDef_get_parameters __v0)
        {
        }
        internal override void __trav_getClassType_ClassDef_trv_bef(__V_ClassDef_getClassType __v0)  => base.__trav_getClassType_ClassDef_trv_bef(__v0);
        internal override void __trav_getClassType_ClassDef_trv_aft(__V_ClassDef_getClassType __v0)  => base.__trav_getClassType_ClassDef_trv_aft(__v0);
        internal override void __trav_getClassType_ClassDef_trv(__V_ClassDef_getClassType __v0)
        {
        }
        internal override void __trav_get_superclass_name_ClassDef_trv_bef(__V_ClassDef_get_superclass_name __v0)  => base.__trav_get_superclass_name_ClassDef_trv_bef(__v0);
        internal override void __trav_get_superclass_name_ClassDef_trv_aft(__V_ClassDef_get_superclass_name __v0)  => base.__trav_get_superclass_name_ClassDef_trv_aft(__v0);
        /// <summary>
        /// The BitArray is ignored and the base body is not called, matching the empty base
        /// version.
        /// </summary>
        internal override void __trav_get_superclass_name_ClassDef_trv(BitArray nodes
        , __V_ClassDef_get_superclass_name __v0)
        {
        }
        
    }
}
