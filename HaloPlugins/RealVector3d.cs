using System;
using System.Windows.Forms;
using System.Drawing;
using IO;

namespace HaloPlugins
{
    public class RealVector3d : MetaNode
    {
        /// <summary>
        /// CompareTo tells two components apart only when they differ by more than this. For
        /// example, X = 1.00005 against 1.0 differs by 0.00005, so X alone gives 0.
        /// </summary>
        public const float FLOAT_THRESHOLD = 0.0001f;
        private float x_field;
        private float y_field;
        private float z_field;
        public float X
        {
            get { return x_field; }
            set { x_field = value; }
        }
        public float Y
        {
            get { return y_field; }
            set { y_field = value; }
        }
        public float Z
        {
            get { return z_field; }
            set { z_field = value; }
        }
        public RealVector3d(string Name, HaloEngine Version = HaloEngine.Neutral, FieldState State = FieldState.None)
            : base(Name, Version, State) { }
        /// <summary>
        /// Fixed at 12 bytes, three 4-byte floats in X, Y, Z order; the setter ignores what is
        /// assigned.
        /// </summary>
        public override int Size
        {
            get { return 12; }
            set { }
        }
        public override object Value
        {
            get { return new object[] { X, Y, Z }; }
            // Needs an array of at least three elements, each a boxed float; a boxed double or int
            // throws InvalidCastException, and a shorter array throws IndexOutOfRangeException.
            set { x_field = (float)((object[])value)[0]; y_field = (float)((object[])value)[1]; z_field = (float)((object[])value)[2]; }
        }
        public override void Read(EndianReader br, int Magic = 0)
        {
            if ((Magic != 0 && State == FieldState.Compiled) || (Magic == 0 && State == FieldState.Decompiled) || State == FieldState.None)
            {
                X = br.ReadSingle();
                Y = br.ReadSingle();
                Z = br.ReadSingle();
            }
        }
        public override void Write(EndianWriter bw)
        {
            if (State == FieldState.Decompiled || State == FieldState.None)
            {
                bw.Write(X); bw.Write(Y); bw.Write(Z);
            }
        }
        public override void Compile(EndianWriter bw, int Magic)
        {
            if (State == FieldState.Compiled || State == FieldState.None)
            {
                bw.Write(X); bw.Write(Y); bw.Write(Z);
            }
        }
        public override void Decompile(EndianWriter bw, int Magic)
        {
            // Reuses Write, so it has the same state check and ignores Magic.
            Write(bw);
        }
        public override object Clone()
        {
            RealVector3d Copy = new RealVector3d(Name, Version, State);
            Copy.X = X;
            Copy.Y = Y;
            Copy.Z = Z;
            return Copy;
        }
        public int CompareTo(object obj)
        {
            // obj must be a RealVector3d, since another type throws InvalidCastException here.
            RealVector3d Comp = (RealVector3d)obj;
            // X, then Y, then Z are compared, and the first pair differing by more than
            // FLOAT_THRESHOLD decides. Example: (1, 2, 0) against (1.00005, 1, 5) returns 1,
            // because X is within the threshold and Y is larger by 1, so Z is never checked.
            if ((X - Comp.X) > FLOAT_THRESHOLD) return 1;
            if ((Comp.X - X) > FLOAT_THRESHOLD) return -1;
            if ((Y - Comp.Y) > FLOAT_THRESHOLD) return 1;
            if ((Comp.Y - Y) > FLOAT_THRESHOLD) return -1;
            if ((Z - Comp.Z) > FLOAT_THRESHOLD) return 1;
            if ((Comp.Z - Z) > FLOAT_THRESHOLD) return -1;
            return 0;
        }
        public override string ToString()
        {
            return String.Concat("RealVector3d: ", Name, ", X: ", X.ToString(), ", Y: ", Y.ToString(), ", Z: ", Z.ToString());
        }
    }
}
