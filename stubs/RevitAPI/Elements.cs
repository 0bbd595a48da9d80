// Stand-in for Revit's API (Autodesk.Revit.DB elements, documents, transactions): Revit cannot be
// had here. A document holds its elements; view names are unique in a document, as in Revit.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class ElementId
    {
        public ElementId(int id) { IntegerValue = id; }
        public int IntegerValue { get; }
        public override bool Equals(object obj) => obj is ElementId o && o.IntegerValue == IntegerValue;
        public override int GetHashCode() => IntegerValue;
        public override string ToString() => IntegerValue.ToString();
    }

    public enum StorageType { None, Integer, Double, String, ElementId }

    public class Document
    {
        internal readonly List<Element> Elements = new List<Element>();
    }

    public class Element
    {
        /// <summary>
        /// Elements here are built by a public constructor that adds them to the document and
        /// numbers ids from 1 in creation order; Revit creates elements through its own creation
        /// methods and assigns ids itself.
        /// </summary>
        public Element(Document document)
        {
            Document = document;
            document.Elements.Add(this);
            Id = new ElementId(document.Elements.Count);
        }

        public Document Document { get; }
        public ElementId Id { get; }
        public virtual string Name { get; set; } = "";
    }

    public class FamilySymbol : Element
    {
        public FamilySymbol(Document document) : base(document) { }
    }

    public class View : Element
    {
        private string _name = "";

        public View(Document document) : base(document) { }

        /// <summary>Refuses a name that another view of the document already has.</summary>
        public override string Name
        {
            get => _name;
            set
            {
                if (Document.Elements.OfType<View>().Any(v => v != this && v._name == value))
                    throw new ArgumentException("Name must be unique.", nameof(value));
                _name = value;
            }
        }
    }

    public class Dimension : Element
    {
        public Dimension(Document document) : base(document) { }
    }

    public class IndependentTag : Element
    {
        public IndependentTag(Document document) : base(document) { }
    }

    public class FilteredElementCollector
    {
        private IEnumerable<Element> _elements;

        public FilteredElementCollector(Document document) { _elements = document.Elements; }

        public FilteredElementCollector OfClass(Type type)
        {
            _elements = _elements.Where(type.IsInstanceOfType);
            return this;
        }

        public IList<Element> ToElements() => _elements.ToList();
    }

    public interface IFailuresPreprocessor { }

    public class FailureHandlingOptions
    {
        private IFailuresPreprocessor _preprocessor;
        private bool _clearAfterRollback;

        public void SetFailuresPreprocessor(IFailuresPreprocessor preprocessor) => _preprocessor = preprocessor;
        public IFailuresPreprocessor GetFailuresPreprocessor() => _preprocessor;
        public void SetClearAfterRollback(bool clear) => _clearAfterRollback = clear;
        public bool GetClearAfterRollback() => _clearAfterRollback;

        internal FailureHandlingOptions Copy() => (FailureHandlingOptions)MemberwiseClone();
    }

    public class Transaction
    {
        private FailureHandlingOptions _options = new FailureHandlingOptions();

        /// <summary>
        /// This stub ignores the document and the name, unlike Revit, where a transaction belongs
        /// to its document and keeps its name.
        /// </summary>
        public Transaction(Document document, string name) { }

        /// <summary>Hands out a copy, as Revit does: changes count only once set back.</summary>
        public FailureHandlingOptions GetFailureHandlingOptions() => _options.Copy();
        public void SetFailureHandlingOptions(FailureHandlingOptions options) => _options = options.Copy();
    }
}

namespace Autodesk.Revit.DB.Structure
{
    public enum StructuralMaterialType { Undefined, Steel, Concrete, Wood, Other, PrecastConcrete, Generic, Aluminum }
}
