/*
 * Sets up the root of a hook-method scheme for walking class-graph entries. Each named traversal
 * has a before hook, an after hook and a body, and all three are internal and virtual so
 * subclasses can extend them. At this level every body is empty, so no traversal goes past the
 * entry itself. A before or after hook either hands the entry to its visitor or does nothing,
 * depending on the traversal. Definition shows how the hooks chain: its before overrides call the
 * base first, and its after overrides call it last.
 */
using System.Collections;

namespace edu.raltaria.velranex.demeter.aplib.cd
{
    /// <summary>
    /// Declares no fields, so an entry of this exact level has nothing below it for any traversal
    /// body to descend into.
    /// </summary>
    public abstract class ClassGraphEntry
    {
        public ClassGraphEntry()
        {
        }
        
        /// <summary>
        /// Passes this with static type ClassGraphEntry, so the compiler picks the visitor's before
        /// overload that matches ClassGraphEntry, even when the runtime object is a subclass.
        /// </summary>
        internal virtual void universal_trv0_bef(UniversalVisitor _v_) => _v_.before(this);
        /// <summary>
        /// Mirrors the before hook. Subclass overrides call it after their own notification, so the
        /// general notification comes last.
        /// </summary>
        internal virtual void universal_trv0_aft(UniversalVisitor _v_) => _v_.after(this);
        /// <summary>
        /// Stays empty because the entry holds nothing to walk, so the universal walk ends at this
        /// node.
        /// </summary>
        internal virtual void universal_trv0(UniversalVisitor _v_)
        {
        }
        /// <summary>
        /// Like the universal pair, both hooks notify the ClassDefVisitor with the entry typed as
        /// ClassGraphEntry. The body below adds no further visits.
        /// </summary>
        internal virtual void allClassDefs_ClassGraph_trv_bef(ClassDefVisitor v) => v.before(this);
        internal virtual void allClassDefs_ClassGraph_trv_aft(ClassDefVisitor v) => v.after(this);
        internal virtual void allClassDefs_ClassGraph_trv(ClassDefVisitor v)
        {
        }
        

        /// <summary>
        /// Notifies the PartVisitor before and after. Nothing in the entry is treated as a part, so
        /// the body is empty.
        /// </summary>
        internal virtual void allParts_ClassGraph_trv_bef(PartVisitor v) => v.before(this);
        internal virtual void allParts_ClassGraph_trv_aft(PartVisitor v) => v.after(this);
        internal virtual void allParts_ClassGraph_trv(PartVisitor v)
        {
        }
        
        
        
        /// <summary>
        /// For expandParamDefs, both hooks and the body do nothing, so the visitor is never called
        /// for an entry at this level.
        /// </summary>
        internal virtual void __trav_expandParamDefs_ClassGraph_trv_bef(__V_ClassGraph_expandParamDefs __v0)
        {
        }
        internal virtual void __trav_expandParamDefs_ClassGraph_trv_aft(__V_ClassGraph_expandParamDefs __v0)
        {
        }
        internal virtual void __trav_expandParamDefs_ClassGraph_trv(__V_ClassGraph_expandParamDefs __v0)
        {
        }
        

        /// <summary>
        /// Here the before hook hands the entry to the visitor, while the after hook and the body
        /// below stay empty.
        /// </summary>
        internal virtual void __trav_removeParamDefs_ClassGraph_trv_bef(__V_ClassGraph_removeParamDefs __v0) => __v0.before(this);
        internal virtual void __trav_removeParamDefs_ClassGraph_trv_aft(__V_ClassGraph_removeParamDefs __v0)
        {
        }
        internal virtual void __trav_removeParamDefs_ClassGraph_trv(__V_ClassGraph_removeParamDefs __v0)
        {
        }
        
        
        
        
        /// <summary>
        /// For convertRepetition, neither hook notifies the visitor, so the visitor reacts only to
        /// overrides in subclasses.
        /// </summary>
        internal virtual void __trav_convertRepetition_ClassGraph_trv_bef(__V_ClassGraph_convertRepetition __v0)
        {
        }
        internal virtual void __trav_convertRepetition_ClassGraph_trv_aft(__V_ClassGraph_convertRepetition __v0)
        {
        }
        /// <summary>
        /// The BitArray arrives alongside the visitor and is ignored at this level.
        /// </summary>
        internal virtual void __trav_convertRepetition_ClassGraph_trv(BitArray nodes
        , __V_ClassGraph_convertRepetition __v0)
        {
        }
        
        /// <summary>
        /// The hooks for setInheritanceLinks and setBackLinks are all empty. A plain entry is
        /// passed over without any visitor call.
        /// </summary>
        internal virtual void __trav_setInheritanceLinks_ClassGraph_trv_bef(__V_ClassGraph_setInheritanceLinks __v0)
        {
        }
        internal virtual void __trav_setInheritanceLinks_ClassGraph_trv_aft(__V_ClassGraph_setInheritanceLinks __v0)
        {
        }
        internal virtual void __trav_setInheritanceLinks_ClassGraph_trv(__V_ClassGraph_setInheritanceLinks __v0)
        {
        }
        internal virtual void __trav_setBackLinks_ClassGraph_trv_bef(__V_ClassGraph_setBackLinks __v0)
        {
        }
        internal virtual void __trav_setBackLinks_ClassGraph_trv_aft(__V_ClassGraph_setBackLinks __v0)
        {
        }
        internal virtual void __trav_setBackLinks_ClassGraph_trv(__V_ClassGraph_setBackLinks __v0)
        {
        }
        /// <summary>
        /// Notifies the ClassNameAccessor with the entry typed as ClassGraphEntry. The body is
        /// empty, so only these two calls happen at this level.
        /// </summary>
        internal virtual void toClassName_ClassDef_trv_bef(ClassNameAccessor v) => v.before(this);
        internal virtual void toClassName_ClassDef_trv_aft(ClassNameAccessor v) => v.after(this);
        internal virtual void toClassName_ClassDef_trv(ClassNameAccessor v)
        {
        }
        

        /// <summary>
        /// This is the ClassDef-rooted counterpart of the part traversal, with the same before and
        /// after notifications and an empty body.
        /// </summary>
        internal virtual void allParts_ClassDef_trv_bef(PartVisitor v) => v.before(this);
        internal virtual void allParts_ClassDef_trv_aft(PartVisitor v) => v.after(this);
        internal virtual void allParts_ClassDef_trv(PartVisitor v)
        {
        }
        
        
        
        /// <summary>
        /// Gives the SyntaxVisitor the same before and after notifications, again with nothing to
        /// descend into.
        /// </summary>
        internal virtual void allSyntax_ClassDef_trv_bef(SyntaxVisitor __v0) => __v0.before(this);
        internal virtual void allSyntax_ClassDef_trv_aft(SyntaxVisitor __v0) => __v0.after(this);
        internal virtual void allSyntax_ClassDef_trv(SyntaxVisitor __v0)
        {
        }
        
        
        
        /// <summary>
        /// Notifies the EdgeVisitor. No edges are walked from a plain entry.
        /// </summary>
        internal virtual void allEdges_ClassDef_trv_bef(EdgeVisitor v) => v.before(this);
        internal virtual void allEdges_ClassDef_trv_aft(EdgeVisitor v) => v.after(this);
        internal virtual void allEdges_ClassDef_trv(EdgeVisitor v)
        {
        }
        

        /// <summary>
        /// Follows the same pattern as universal_trv0, but under the ClassDef-rooted traversal
        /// name.
        /// </summary>
        internal virtual void toAll_ClassDef_trv_bef(UniversalVisitor v) => v.before(this);
        internal virtual void toAll_ClassDef_trv_aft(UniversalVisitor v) => v.after(this);
        internal virtual void toAll_ClassDef_trv(UniversalVisitor v)
        {
        }
        
        
        
        /// <summary>
        /// The ClassDef-family traversals from addPart through get_superclass_name all have empty
        /// hooks and bodies here, so their visitors get no call for this entry.
        /// </summary>
        internal virtual void __trav_addPart_ClassDef_trv_bef(__V_ClassDef_addPart __v0)
        {
        }
        internal virtual void __trav_addPart_ClassDef_trv_aft(__V_ClassDef_addPart __v0)
        {
        }
        internal virtual void __trav_addPart_ClassDef_trv(__V_ClassDef_addPart __v0)
        {
        }
        internal virtual void __trav_addAlternation_ClassDef_trv_bef(__V_ClassDef_addAlternation __v0)
        {
        }
        internal virtual void __trav_addAlternation_ClassDef_trv_aft(__V_ClassDef_addAlternation __v0)
        {
        }
        internal virtual void __trav_addAlternation_ClassDef_trv(__V_ClassDef_addAlternation __v0)
        {
        }
        internal virtual void __trav_addSuperclass_ClassDef_trv_bef(__V_ClassDef_addSuperclass __v0)
        {
        }
        internal virtual void __trav_addSuperclass_ClassDef_trv_aft(__V_ClassDef_addSuperclass __v0)
        {
        }
        internal virtual void __trav_addSuperclass_ClassDef_trv(__V_ClassDef_addSuperclass __v0)
        {
        }
        internal virtual void __trav_addInterface_ClassDef_trv_bef(__V_ClassDef_addInterface __v0)
        {
        }
        internal virtual void __trav_addInterface_ClassDef_trv_aft(__V_ClassDef_addInterface __v0)
        {
        }
        internal virtual void __trav_addInterface_ClassDef_trv(__V_ClassDef_addInterface __v0)
        {
        }

        internal virtual void __trav_printTraversalEdges_ClassDef_trv_bef(__V_ClassDef_printTraversalEdges __v0)
        {
        }
        internal virtual void __trav_printTraversalEdges_ClassDef_trv_aft(__V_ClassDef_printTraversalEdges __v0)
        {
        }
        internal virtual void __trav_printTraversalEdges_ClassDef_trv(__V_ClassDef_printTraversalEdges __v0)
        {
        }
        
        
        
        internal virtual void __trav_get_parameters_ClassDef_trv_bef(__V_ClassDef_get_parameters __v0)
        {
        }
        internal virtual void __trav_get_parameters_ClassDef_trv_aft(__V_ClassDef_get_parameters __v0)
        {
        }
        internal virtual void __trav_get_parameters_ClassDef_trv(__V_ClassDef_get_parameters __v0)
        {
        }
        internal virtual void __trav_getClassType_ClassDef_trv_bef(__V_ClassDef_getClassType __v0)
        {
        }
        internal virtual void __trav_getClassType_ClassDef_trv_aft(__V_ClassDef_getClassType __v0)
        {
        }
        internal virtual void __trav_getClassType_ClassDef_trv(__V_ClassDef_getClassType __v0)
        {
        }
        internal virtual void __trav_get_superclass_name_ClassDef_trv_bef(__V_ClassDef_get_superclass_name __v0)
        {
        }
        internal virtual void __trav_get_superclass_name_ClassDef_trv_aft(__V_ClassDef_get_superclass_name __v0)
        {
        }
        /// <summary>
        /// The BitArray is ignored here, as in the convertRepetition body.
        /// </summary>
        internal virtual void __trav_get_superclass_name_ClassDef_trv(BitArray nodes
        , __V_ClassDef_get_superclass_name __v0)
        {
        }
        
    }
}
