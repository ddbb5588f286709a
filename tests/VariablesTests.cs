/*
 * Contrasts CopyValue, which gives the target its own copy of the source's values, with RefValue,
 * which makes target and source share one array.
 */
using BRITEZA.IndexCenterCore.Common;
using Xunit;

namespace BRITEZA.IndexCenterCore.Common.Tests
{
    public class VariablesTests
    {
        [Fact]
        public void CopyValueGivesAnOutputLineItsOwnSequence()
        {
            Parameters from = new Parameters();
            from.ValueType = Value_Type.Sequence;
            from.Length = 3;
            from.CurrentValues = new float[] { 1, 2, 3 };
            OutputLines to = new OutputLines();

            // Writing to the source after the copy leaves the target unchanged, and the
            // OutputLines target reports VarType Out after the copy.
            to.CopyValue(from);
            from.CurrentValues[0] = 9;

            Assert.Equal(new float[] { 1, 2, 3 }, to.CurrentValues);
            Assert.Equal(Value_Type.Sequence, to.ValueType);
            Assert.Equal(VarType.Out, to.VarType);
        }

        [Fact]
        public void CopyValueGivesItsOwnStringArray()
        {
            Variables from = new Variables();
            from.ValueType = Value_Type.ArrayString;
            from.Length = 2;
            from.CurrentStrValues = new string[] { "a", "b" };
            Variables to = new Variables();

            // String values are copied as well, so the later "z" is not seen by the target.
            to.CopyValue(from);
            from.CurrentStrValues[1] = "z";

            Assert.Equal(new string[] { "a", "b" }, to.CurrentStrValues);
        }

        [Fact]
        public void RefValueSharesTheArrayAndClearEmptiesIt()
        {
            Variables from = new Variables();
            from.ValueType = Value_Type.Sequence;
            from.Length = 2;
            from.CurrentValues = new float[] { 1, 2 };
            Variables to = new Variables();

            // After RefValue, a write to the source shows in the target. Clear then sets the array
            // to null and Length to 0.
            to.RefValue(from);
            from.CurrentValues[0] = 9;
            Assert.Equal(new float[] { 9, 2 }, to.CurrentValues);

            to.Clear();
            Assert.Null(to.CurrentValues);
            Assert.Equal(0, to.Length);
        }
    }
}
