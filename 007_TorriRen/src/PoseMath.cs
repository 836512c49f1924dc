/*
 * Converts, combines, parses and formats six-value poses (translation plus three angles in
 * degrees), and fits a pose to measured marker points. The angles form the rotation
 * Rz(Rx)·Ry(Ry)·Rx(Rz): zero-based helpers build and decompose it as 3x3 arrays, while the
 * marker-fitting path uses one-based arrays whose index 0 stays unused. SolvePose reads the shared
 * MarkerOffsets, MarkerPositions and MarkerCount, builds a first guess from three-point frames,
 * and hands six parameters to a Gauss-Newton routine backed by Householder least squares, then
 * writes JointErrors and MaxError. The isDegenerate flag, set when three points lie on one line,
 * switches both the frame fallback and the solver to their alternate forms. Text parsing and
 * command building scan key/value tokens and swap between the culture decimal separator and ".".
 */
using System;
using System.Globalization;
using System.Linq;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

/// <summary>
/// All members are static; StandardModule lets VB callers use them without the class name.
/// </summary>
[StandardModule]
internal sealed class PoseMath
{
	/// <summary>
	/// Euclidean distance between two translations, with rotations ignored. Slot 0 of the vector is
	/// skipped because VectorLength sums indices 1..3, so (0,0,0) and (3,4,0) give sqrt(9+16) = 5.
	/// Abs has no effect on the result, since each term is squared.
	/// </summary>
	public static double TranslationDistance(PoseMath.Pose6 first, PoseMath.Pose6 second)
	{
		return System.Convert.ToDouble(PoseMath.VectorLength(new double[]
		{
			0.0,
			System.Math.Abs(first.X - second.X),
			System.Math.Abs(first.Y - second.Y),
			System.Math.Abs(first.Z - second.Z)
		}, 3));
	}
	/// <summary>
	/// Builds the rotation Rz(Rx)·Ry(Ry)·Rx(Rz), so angle Rx turns about Z and Rz turns about X. It
	/// converts that rotation to a quaternion and copies the translation across unchanged. The two
	/// arrays allocated first are replaced by the helper results.
	/// </summary>
	public static PoseMath.PoseQuaternion ToQuaternionPose(PoseMath.Pose6 pose)
	{
		double[,] rotationY = new double[3, 3];
		double[,] rotationX = new double[3, 3];
		double[,] rotationZ = PoseMath.RotationAboutZ(pose.Rx);
		rotationY = PoseMath.RotationAboutY(pose.Ry);
		rotationX = PoseMath.RotationAboutX(pose.Rz);
		PoseMath.PoseQuaternion result = PoseMath.MatrixToQuaternion(MatrixOps.Multiply(MatrixOps.Multiply(rotationZ, rotationY), rotationX));
		result.X = pose.X;
		result.Y = pose.Y;
		result.Z = pose.Z;
		return result;
	}
	/// <summary>
	/// Inverse path: the quaternion becomes a normalized rotation matrix, which the zero-based
	/// decomposition turns into Rx, Ry and Rz in the same convention as ToQuaternionPose.
	/// </summary>
	public static PoseMath.Pose6 FromQuaternionPose(PoseMath.PoseQuaternion quaternion)
	{
		PoseMath.Pose6 result = default(PoseMath.Pose6);
		result.X = quaternion.X;
		result.Y = quaternion.Y;
		result.Z = quaternion.Z;
		PoseMath.MatrixToEuler(PoseMath.QuaternionToMatrix(quaternion), out result.Rx, out result.Ry, out result.Rz);
		return result;
	}
	/// <summary>
	/// Turns a rotation matrix into the quaternion W, Qx, Qy, Qz and leaves the translation fields
	/// zero for the caller to fill. The branch is chosen so the square root takes the largest
	/// available argument: a positive trace first, otherwise the largest diagonal entry, which
	/// keeps scale away from zero. In every branch scale equals four times the component it sets
	/// directly. Example: the identity has trace 3, so scale = sqrt(4)·2 = 4, W = 1, and the zero
	/// off-diagonal differences give Qx = Qy = Qz = 0.
	/// </summary>
	private static PoseMath.PoseQuaternion MatrixToQuaternion(double[,] matrix)
	{
		double scale;
		double w;
		double qx;
		double qy;
		double qz;
		double trace = matrix[0, 0] + matrix[1, 1] + matrix[2, 2];
		if (trace > 0.0)
		{
			scale = System.Math.Sqrt(trace + 1.0) * 2.0;
			w = 0.25 * scale;
			qx = (matrix[2, 1] - matrix[1, 2]) / scale;
			qy = (matrix[0, 2] - matrix[2, 0]) / scale;
			qz = (matrix[1, 0] - matrix[0, 1]) / scale;
		}
		else if (matrix[0, 0] > matrix[1, 1] && matrix[0, 0] > matrix[2, 2])
		{
			scale = System.Math.Sqrt(1.0 + matrix[0, 0] - matrix[1, 1] - matrix[2, 2]) * 2.0;
			w = (matrix[2, 1] - matrix[1, 2]) / scale;
			qx = 0.25 * scale;
			qy = (matrix[0, 1] + matrix[1, 0]) / scale;
			qz = (matrix[0, 2] + matrix[2, 0]) / scale;
		}
		else if (matrix[1, 1] > matrix[2, 2])
		{
			scale = System.Math.Sqrt(1.0 + matrix[1, 1] - matrix[0, 0] - matrix[2, 2]) * 2.0;
			w = (matrix[0, 2] - matrix[2, 0]) / scale;
			qx = (matrix[0, 1] + matrix[1, 0]) / scale;
			qy = 0.25 * scale;
			qz = (matrix[1, 2] + matrix[2, 1]) / scale;
		}
		else
		{
			scale = System.Math.Sqrt(1.0 + matrix[2, 2] - matrix[0, 0] - matrix[1, 1]) * 2.0;
			w = (matrix[1, 0] - matrix[0, 1]) / scale;
			qx = (matrix[0, 2] + matrix[2, 0]) / scale;
			qy = (matrix[1, 2] + matrix[2, 1]) / scale;
			qz = 0.25 * scale;
		}
		return new PoseMath.PoseQuaternion
		{
			W = w,
			Qx = qx,
			Qy = qy,
			Qz = qz
		};
	}
	/// <summary>
	/// Each term is multiplied by 1/(W²+Qx²+Qy²+Qz²), so a quaternion that is not of unit length
	/// still yields a rotation matrix. An all-zero quaternion makes inverseNorm infinite, and every
	/// entry becomes NaN. Example: W = 1 with the other components 0 gives the identity.
	/// </summary>
	private static double[,] QuaternionToMatrix(PoseMath.PoseQuaternion quaternion)
	{
		double[,] matrix = new double[3, 3];
		double ww = quaternion.W * quaternion.W;
		double xx = quaternion.Qx * quaternion.Qx;
		double yy = quaternion.Qy * quaternion.Qy;
		double zz = quaternion.Qz * quaternion.Qz;
		double inverseNorm = 1.0 / (xx + yy + zz + ww);
		matrix[0, 0] = (xx - yy - zz + ww) * inverseNorm;
		matrix[1, 1] = (-xx + yy - zz + ww) * inverseNorm;
		matrix[2, 2] = (-xx - yy + zz + ww) * inverseNorm;
		double product1 = quaternion.Qx * quaternion.Qy;
		double product2 = quaternion.Qz * quaternion.W;
		matrix[1, 0] = 2.0 * (product1 + product2) * inverseNorm;
		matrix[0, 1] = 2.0 * (product1 - product2) * inverseNorm;
		product1 = quaternion.Qx * quaternion.Qz;
		product2 = quaternion.Qy * quaternion.W;
		matrix[2, 0] = 2.0 * (product1 - product2) * inverseNorm;
		matrix[0, 2] = 2.0 * (product1 + product2) * inverseNorm;
		product1 = quaternion.Qy * quaternion.Qz;
		product2 = quaternion.Qx * quaternion.W;
		matrix[2, 1] = 2.0 * (product1 + product2) * inverseNorm;
		matrix[1, 2] = 2.0 * (product1 - product2) * inverseNorm;
		return matrix;
	}
	/// <summary>
	/// Each of the three Format helpers applies its fixed format string and then replaces the
	/// current culture's decimal separator with ".", so the output reads the same under any locale.
	/// Where the culture already uses ".", the Replace changes nothing.
	/// </summary>
	public static string FormatTranslation(double value)
	{
		return Strings.Format(value, PoseMath.translationFormat).Replace(PoseMath.DecimalSeparator, ".");
	}
	public static string FormatAngle(double value)
	{
		return Strings.Format(value, PoseMath.angleFormat).Replace(PoseMath.DecimalSeparator, ".");
	}
	public static string FormatQuaternionValue(double value)
	{
		return Strings.Format(value, PoseMath.quaternionFormat).Replace(PoseMath.DecimalSeparator, ".");
	}
	/// <summary>
	/// Produces one line: a label prefix, then X, Y and Z in translation format, then Rx, Ry and Rz
	/// labelled A, B and C in angle format. Separators are handled as in FormatTranslation and
	/// FormatAngle.
	/// </summary>
	public static string PoseToString(PoseMath.Pose6 pose)
	{
		string text = string.Concat(new string[]
		{
			StringTable.axp(291654364),
			Strings.Format(pose.X, PoseMath.translationFormat).Replace(PoseMath.DecimalSeparator, "."),
			"   Y: ",
			Strings.Format(pose.Y, PoseMath.translationFormat).Replace(PoseMath.DecimalSeparator, "."),
			"     Z: ",
			Strings.Format(pose.Z, PoseMath.translationFormat).Replace(PoseMath.DecimalSeparator, "."),
			"     A: ",
			Strings.Format(pose.Rx, PoseMath.angleFormat).Replace(PoseMath.DecimalSeparator, "."),
			"   B: ",
			Strings.Format(pose.Ry, PoseMath.angleFormat).Replace(PoseMath.DecimalSeparator, "."),
			"   C: ",
			Strings.Format(pose.Rz, PoseMath.angleFormat).Replace(PoseMath.DecimalSeparator, ".")
		});
		return text;
	}
	/// <summary>
	/// Quaternion counterpart of PoseToString; Q1 through Q4 print W, Qx, Qy and Qz in that order.
	/// </summary>
	public static string QuaternionPoseToString(PoseMath.PoseQuaternion quaternion)
	{
		string text = string.Concat(new string[]
		{
			StringTable.axp(291654364),
			Strings.Format(quaternion.X, PoseMath.translationFormat).Replace(PoseMath.DecimalSeparator, "."),
			"   Y: ",
			Strings.Format(quaternion.Y, PoseMath.translationFormat).Replace(PoseMath.DecimalSeparator, "."),
			"     Z: ",
			Strings.Format(quaternion.Z, PoseMath.translationFormat).Replace(PoseMath.DecimalSeparator, "."),
			"   Q1: ",
			Strings.Format(quaternion.W, PoseMath.quaternionFormat).Replace(PoseMath.DecimalSeparator, "."),
			"   Q2: ",
			Strings.Format(quaternion.Qx, PoseMath.quaternionFormat).Replace(PoseMath.DecimalSeparator, "."),
			"   Q3: ",
			Strings.Format(quaternion.Qy, PoseMath.quaternionFormat).Replace(PoseMath.DecimalSeparator, "."),
			"   Q4: ",
			Strings.Format(quaternion.Qz, PoseMath.quaternionFormat).Replace(PoseMath.DecimalSeparator, ".")
		});
		return text;
	}
	public static PoseMath.Pose6 ParsePose(string text)
	{
		checked
		{
			PoseMath.Pose6 result = default(PoseMath.Pose6);
			// Fields reach result only after the whole scan, so any exception leaves an all-zero
			// pose. Examples are a key as the final token with no value after it, or a number that
			// won't parse. The error goes to ShowErrorDetails, not to the caller.
			try
			{
				text = text.Replace("{", string.Empty).Replace("}", string.Empty).Replace(',', ' ');
				string[] tokens = AppGlobals.GetForms().GetFormMain().SplitTokens(text, ",");
				double x = 0.0;
				double y = 0.0;
				double z = 0.0;
				double rx = 0.0;
				double ry = 0.0;
				double rz = 0.0;
				int last = checked(tokens.Length - 1);
				for (int i = 0; i <= last; i++)
				{
					tokens[i].Trim();
					if (Operators.CompareString(tokens[i].ToLower(), "x", false) == 0)
					{
						x = Conversions.ToDouble(tokens[checked(i + 1)].Replace(".", PoseMath.DecimalSeparator));
					}
					if (Operators.CompareString(tokens[i].ToLower(), "y", false) == 0)
					{
						y = Conversions.ToDouble(tokens[checked(i + 1)].Replace(".", PoseMath.DecimalSeparator));
					}
					if (Operators.CompareString(tokens[i].ToLower(), "z", false) == 0)
					{
						z = Conversions.ToDouble(tokens[checked(i + 1)].Replace(".", PoseMath.DecimalSeparator));
					}
					if (Operators.CompareString(tokens[i].ToLower(), "a", false) == 0)
					{
						rx = Conversions.ToDouble(tokens[checked(i + 1)].Replace(".", PoseMath.DecimalSeparator));
					}
					if (Operators.CompareString(tokens[i].ToLower(), "b", false) == 0)
					{
						ry = Conversions.ToDouble(tokens[checked(i + 1)].Replace(".", PoseMath.DecimalSeparator));
					}
					if (Operators.CompareString(tokens[i].ToLower(), "c", false) == 0)
					{
						rz = Conversions.ToDouble(tokens[checked(i + 1)].Replace(".", PoseMath.DecimalSeparator));
					}
				}
				result.X = x;
				result.Y = y;
				result.Z = z;
				result.Rx = rx;
				result.Ry = ry;
				result.Rz = rz;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				AppGlobals.GetForms().GetFormMain().ShowErrorDetails();
				ProjectData.ClearProjectError();
			}
			return result;
		}
	}
	/// <summary>
	/// Fields are read by position: parts 0 to 2 give X, Y and Z, and parts 3 to 6 give W, Qx, Qy
	/// and Qz. The separator is taken from the current culture at call time rather than from the
	/// cached DecimalSeparator. There is no try/catch, so fewer than seven parts or an unparsable
	/// number throws to the caller.
	/// </summary>
	public static PoseMath.PoseQuaternion ParseQuaternionPose(string text)
	{
		string numberDecimalSeparator = NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
		text = text.Replace("Q", string.Empty).Replace("X", string.Empty).Replace(",", string.Empty);
		text = text.Replace(',', ' ');
		string[] parts = Strings.Split(text, ",", -1, CompareMethod.Binary);
		PoseMath.PoseQuaternion result;
		result.X = Conversions.ToDouble(parts[0].Replace(".", numberDecimalSeparator));
		result.Y = Conversions.ToDouble(parts[1].Replace(".", numberDecimalSeparator));
		result.Z = Conversions.ToDouble(parts[2].Replace(".", numberDecimalSeparator));
		result.W = Conversions.ToDouble(parts[3].Replace(".", numberDecimalSeparator));
		result.Qx = Conversions.ToDouble(parts[4].Replace(".", numberDecimalSeparator));
		result.Qy = Conversions.ToDouble(parts[5].Replace(".", numberDecimalSeparator));
		result.Qz = Conversions.ToDouble(parts[6].Replace(".", numberDecimalSeparator));
		return result;
	}
	/// <summary>
	/// Compares every component exactly, with no tolerance, so poses that differ only by rounding
	/// compare unequal. NaN in any field makes the result false, while 0.0 and −0.0 count as equal.
	/// </summary>
	public static bool PosesEqual(PoseMath.Pose6 first, PoseMath.Pose6 second)
	{
		bool result = true;
		if (first.X != second.X)
		{
			result = false;
		}
		if (first.Y != second.Y)
		{
			result = false;
		}
		if (first.Z != second.Z)
		{
			result = false;
		}
		if (first.Rx != second.Rx)
		{
			result = false;
		}
		if (first.Ry != second.Ry)
		{
			result = false;
		}
		if (first.Rz != second.Rz)
		{
			result = false;
		}
		return result;
	}
	/// <summary>
	/// Same exact comparison applied to both poses of each pair; Label is not compared.
	/// </summary>
	public static bool LabeledPosePairsEqual(PoseMath.LabeledPosePair first, PoseMath.LabeledPosePair second)
	{
		bool result = true;
		if (first.First.X != second.First.X)
		{
			result = false;
		}
		if (first.First.Y != second.First.Y)
		{
			result = false;
		}
		if (first.First.Z != second.First.Z)
		{
			result = false;
		}
		if (first.First.Rx != second.First.Rx)
		{
			result = false;
		}
		if (first.First.Ry != second.First.Ry)
		{
			result = false;
		}
		if (first.First.Rz != second.First.Rz)
		{
			result = false;
		}
		if (first.Second.X != second.Second.X)
		{
			result = false;
		}
		if (first.Second.Y != second.Second.Y)
		{
			result = false;
		}
		if (first.Second.Z != second.Second.Z)
		{
			result = false;
		}
		if (first.Second.Rx != second.Second.Rx)
		{
			result = false;
		}
		if (first.Second.Ry != second.Second.Ry)
		{
			result = false;
		}
		if (first.Second.Rz != second.Second.Rz)
		{
			result = false;
		}
		return result;
	}
	/// <summary>
	/// Inverts the rigid transform by going pose to 4x4 matrix, then MatrixOps.Inverse, then back
	/// to a pose through Matrix4ToPose.
	/// </summary>
	public static PoseMath.Pose6 InvertPose(PoseMath.Pose6 pose)
	{
		PoseMath.Pose6 result = PoseMath.Matrix4ToPose(MatrixOps.Inverse(PoseMath.PoseToMatrix4(pose)));
		return result;
	}
	/// <summary>
	/// Builds the homogeneous matrix [R t; 0 0 0 1] with R = Rz(Rx)·Ry(Ry)·Rx(Rz) in the top-left
	/// 3x3 and the translation in column 3. The bottom row stays zero except for [3,3] = 1. The
	/// first three allocations are overwritten by the helper results.
	/// </summary>
	public static double[,] PoseToMatrix4(PoseMath.Pose6 pose)
	{
		double[,] rotationY = new double[3, 3];
		double[,] rotationX = new double[3, 3];
		double[,] rotation = new double[3, 3];
		double[,] matrix = new double[4, 4];
		double[,] rotationZ = PoseMath.RotationAboutZ(pose.Rx);
		rotationY = PoseMath.RotationAboutY(pose.Ry);
		rotationX = PoseMath.RotationAboutX(pose.Rz);
		rotation = MatrixOps.Multiply(MatrixOps.Multiply(rotationZ, rotationY), rotationX);
		checked
		{
			int i = 0;
			do
			{
				int j = 0;
				do
				{
					matrix[i, j] = rotation[i, j];
					j++;
				}
				while (j <= 2);
				i++;
			}
			while (i <= 2);
			matrix[3, 3] = 1.0;
			matrix[0, 3] = pose.X;
			matrix[1, 3] = pose.Y;
			matrix[2, 3] = pose.Z;
			double[,] result = matrix;
			return result;
		}
	}
	/// <summary>
	/// Takes the angles from the zero-based top-left 3x3 and the translation from column 3,
	/// ignoring the bottom row. It therefore reads the output of PoseToMatrix4 or MatrixOps.Inverse
	/// alike.
	/// </summary>
	public static PoseMath.Pose6 Matrix4ToPose(double[,] matrix)
	{
		PoseMath.Pose6 result = default(PoseMath.Pose6);
		PoseMath.MatrixToEuler(matrix, out result.Rx, out result.Ry, out result.Rz);
		result.X = matrix[0, 3];
		result.Y = matrix[1, 3];
		result.Z = matrix[2, 3];
		PoseMath.Pose6 result2 = result;
		return result2;
	}
	/// <summary>
	/// Composes first·second. The rotation is R1·R2 decomposed into angles, and the translation is
	/// R1·t2 + t1, obtained by building T(t1)·R1 as a 4x4 and dotting each of its top rows with
	/// [t2; 1]. Example: first = (10,0,0) with A = 90 and second = (1,0,0) with no rotation. Rz(90)
	/// turns (1,0,0) into (0,1,0), so the result is (10,1,0) with A = 90. Many arrays allocated up
	/// front are replaced by MatrixOps.Multiply results.
	/// </summary>
	public static PoseMath.Pose6 MultiplyPoses(PoseMath.Pose6 first, PoseMath.Pose6 second)
	{
		double[,] firstRotationY = new double[3, 3];
		double[,] firstRotationX = new double[3, 3];
		double[,] firstRotation = new double[3, 3];
		double[,] secondRotationY = new double[3, 3];
		double[,] secondRotationX = new double[3, 3];
		double[,] secondRotation = new double[3, 3];
		double[,] translation = new double[4, 4];
		double[,] homogeneousRotation = new double[4, 4];
		double[,] transform = new double[4, 4];
		double[,] row0 = new double[1, 4];
		double[,] row1 = new double[1, 4];
		double[,] row2 = new double[1, 4];
		double[,] point = new double[4, 1];
		double[,] resultZ = new double[4, 4];
		double[,] resultX = new double[4, 4];
		double[,] resultY = new double[4, 4];
		double[,] firstRotationZ = PoseMath.RotationAboutZ(first.Rx);
		firstRotationY = PoseMath.RotationAboutY(first.Ry);
		firstRotationX = PoseMath.RotationAboutX(first.Rz);
		firstRotation = MatrixOps.Multiply(MatrixOps.Multiply(firstRotationZ, firstRotationY), firstRotationX);
		double[,] secondRotationZ = PoseMath.RotationAboutZ(second.Rx);
		secondRotationY = PoseMath.RotationAboutY(second.Ry);
		secondRotationX = PoseMath.RotationAboutX(second.Rz);
		secondRotation = MatrixOps.Multiply(MatrixOps.Multiply(secondRotationZ, secondRotationY), secondRotationX);
		PoseMath.Pose6 result = default(PoseMath.Pose6);
		PoseMath.MatrixToEuler(MatrixOps.Multiply(firstRotation, secondRotation), out result.Rx, out result.Ry, out result.Rz);
		checked
		{
			for (int i = 0; i <= 2; i++)
			{
				for (int j = 0; j <= 2; j++)
				{
					homogeneousRotation[i, j] = firstRotation[i, j];
				}
			}
			homogeneousRotation[3, 3] = 1.0;
			translation[0, 0] = 1.0;
			translation[1, 1] = 1.0;
			translation[2, 2] = 1.0;
			translation[3, 3] = 1.0;
			translation[0, 3] = first.X;
			translation[1, 3] = first.Y;
			translation[2, 3] = first.Z;
			transform = MatrixOps.Multiply(translation, homogeneousRotation);
			for (int i = 0; i <= 3; i++)
			{
				row0[0, i] = transform[0, i];
				row1[0, i] = transform[1, i];
				row2[0, i] = transform[2, i];
			}
			point[0, 0] = second.X;
			point[1, 0] = second.Y;
			point[2, 0] = second.Z;
			point[3, 0] = 1.0;
			resultX = MatrixOps.Multiply(row0, point);
			resultY = MatrixOps.Multiply(row1, point);
			resultZ = MatrixOps.Multiply(row2, point);
			result.X = resultX[0, 0];
			result.Y = resultY[0, 0];
			result.Z = resultZ[0, 0];
			return result;
		}
	}
	/// <summary>
	/// Zero-based rotation about Z for an angle in degrees; a positive angle turns X toward Y.
	/// </summary>
	private static double[,] RotationAboutZ(double angle)
	{
		double[,] matrix = new double[3, 3];
		angle = PoseMath.DegreesToRadians(angle);
		matrix[0, 0] = System.Math.Cos(angle);
		matrix[0, 1] = -System.Math.Sin(angle);
		matrix[1, 0] = System.Math.Sin(angle);
		matrix[1, 1] = System.Math.Cos(angle);
		matrix[2, 2] = 1.0;
		return matrix;
	}
	/// <summary>
	/// Rotation about Y; with sin at [0,2] and −sin at [2,0], a positive angle turns Z toward X.
	/// </summary>
	private static double[,] RotationAboutY(double angle)
	{
		double[,] matrix = new double[3, 3];
		angle = PoseMath.DegreesToRadians(angle);
		matrix[0, 0] = System.Math.Cos(angle);
		matrix[0, 2] = System.Math.Sin(angle);
		matrix[2, 0] = -System.Math.Sin(angle);
		matrix[2, 2] = System.Math.Cos(angle);
		matrix[1, 1] = 1.0;
		return matrix;
	}
	/// <summary>
	/// Rotation about X; a positive angle turns Y toward Z.
	/// </summary>
	private static double[,] RotationAboutX(double angle)
	{
		double[,] matrix = new double[3, 3];
		angle = PoseMath.DegreesToRadians(angle);
		matrix[1, 1] = System.Math.Cos(angle);
		matrix[1, 2] = -System.Math.Sin(angle);
		matrix[2, 1] = System.Math.Sin(angle);
		matrix[2, 2] = System.Math.Cos(angle);
		matrix[0, 0] = 1.0;
		return matrix;
	}
	/// <summary>
	/// Decomposes a zero-based rotation into the angles the builders use: A about Z from atan2(m10,
	/// m00), B about Y from asin(−m20), and C about X from atan2(m21, m22). An exact m20 of 1 or −1
	/// (B at ±90°) takes separate formulas. Each angle is then shifted once by 360° if it lies
	/// outside −180..180. Example: Rz(30) gives m10 = 0.5, m00 = 0.866 and m20 = 0, so A = 30, B =
	/// 0 and C = 0.
	/// </summary>
	private static void MatrixToEuler(double[,] matrix, out double angleA, out double angleB, out double angleC)
	{
		if (matrix[2, 0] == 1.0)
		{
			angleA = PoseMath.RadiansToDegrees(System.Math.Asin(matrix[1, 0]));
			angleB = PoseMath.RadiansToDegrees(System.Math.Atan2(-matrix[2, 0], matrix[0, 0]));
			angleC = PoseMath.RadiansToDegrees(System.Math.Atan2(-matrix[1, 2], matrix[1, 1]));
		}
		else if (matrix[2, 0] == -1.0)
		{
			angleA = PoseMath.RadiansToDegrees(System.Math.Asin(matrix[1, 0]));
			angleB = PoseMath.RadiansToDegrees(System.Math.Atan2(-matrix[2, 0], matrix[0, 0]));
			angleC = PoseMath.RadiansToDegrees(System.Math.Atan2(-matrix[1, 2], matrix[1, 1]));
		}
		else
		{
			angleA = PoseMath.RadiansToDegrees(System.Math.Atan2(matrix[1, 0], matrix[0, 0]));
			angleB = PoseMath.RadiansToDegrees(System.Math.Asin(-matrix[2, 0]));
			angleC = PoseMath.RadiansToDegrees(System.Math.Atan2(matrix[2, 1], matrix[2, 2]));
		}
		if (angleA < -180.0)
		{
			angleA += 360.0;
		}
		if (angleA > 180.0)
		{
			angleA -= 360.0;
		}
		if (angleB < -180.0)
		{
			angleB += 360.0;
		}
		if (angleB > 180.0)
		{
			angleB -= 360.0;
		}
		if (angleC < -180.0)
		{
			angleC += 360.0;
		}
		if (angleC > 180.0)
		{
			angleC -= 360.0;
		}
	}
	/// <summary>
	/// Degree/radian conversion shared by the helpers. Every angle stored in Pose6 is in degrees;
	/// the constant equals Math.PI as a double.
	/// </summary>
	private static double DegreesToRadians(double angle)
	{
		angle = angle * 3.1415926535897931 / 180.0;
		return angle;
	}
	private static double RadiansToDegrees(double angle)
	{
		angle = angle * 180.0 / 3.1415926535897931;
		return angle;
	}
	/// <summary>
	/// Fits the pose P for which P·MarkerOffsets[i] best matches MarkerPositions[i] for i =
	/// 1..MarkerCount. The offset rotations are zeroed first, which changes the shared
	/// MarkerOffsets array. With no rotation, each offset acts as a pure point, and MultiplyPoses
	/// reduces to R·offset + t.
	/// </summary>
	public static PoseMath.Pose6 SolvePose()
	{
		checked
		{
			// EulerToMatrix and MatrixToEulerOneBased use indices 1..3, so this square array must
			// have at least four rows.
			double[,] rotation = new double[PoseMath.MarkerCount + 1, PoseMath.MarkerCount + 1];
			// One-based parameter vector: slots 1 to 3 hold the translation and slots 4 to 6 hold
			// Rx, Ry and Rz.
			double[] parameters = new double[6 + 1];
			int count = PoseMath.MarkerCount;
			for (int i = 1; i <= count; i++)
			{
				PoseMath.MarkerOffsets[i].Rx = 0.0;
				PoseMath.MarkerOffsets[i].Ry = 0.0;
				PoseMath.MarkerOffsets[i].Rz = 0.0;
			}
			// Clearing the flag makes each solve start from the unpivoted solver unless collinear
			// points set it again.
			PoseMath.isDegenerate = false;
			PoseMath.Pose6 pose = PoseMath.EstimateInitialPose(PoseMath.MarkerPositions, PoseMath.MarkerOffsets);
			parameters[1] = pose.X;
			parameters[2] = pose.Y;
			parameters[3] = pose.Z;
			parameters[4] = pose.Rx;
			parameters[5] = pose.Ry;
			parameters[6] = pose.Rz;
			// The outer Gauss-Newton loop ends once the residual norm changes by less than this
			// amount.
			double tolerance = 0.01;
			PoseMath.RefinePose(ref parameters, ref tolerance);
			pose.X = parameters[1];
			pose.Y = parameters[2];
			pose.Z = parameters[3];
			pose.Rx = parameters[4];
			pose.Ry = parameters[5];
			pose.Rz = parameters[6];
			// Passing the angles through EulerToMatrix and MatrixToEulerOneBased brings them into
			// atan2 range. For example, a parameter of 370 comes back as 10, because both give the
			// same matrix.
			PoseMath.EulerToMatrix(ref rotation, pose.Rx, pose.Ry, pose.Rz);
			PoseMath.MatrixToEulerOneBased(rotation, out pose.Rx, out pose.Ry, out pose.Rz);
			// Each JointErrors entry is the distance between a fitted marker P·offset and its
			// measured position. MaxError keeps the largest of these distances.
			PoseMath.MaxError = 0.0;
			int markerCount = PoseMath.MarkerCount;
			for (int i = 1; i <= markerCount; i++)
			{
				PoseMath.JointErrors[i] = PoseMath.TranslationDelta(PoseMath.MultiplyPoses(pose, PoseMath.MarkerOffsets[i]), PoseMath.MarkerPositions[i]);
				if (System.Math.Abs(PoseMath.JointErrors[i]) > PoseMath.MaxError)
				{
					PoseMath.MaxError = System.Math.Abs(PoseMath.JointErrors[i]);
				}
			}
			return pose;
		}
	}
	/// <summary>
	/// Like TranslationDistance but with signed differences; squaring makes the result identical.
	/// </summary>
	public static double TranslationDelta(PoseMath.Pose6 first, PoseMath.Pose6 second)
	{
		return System.Convert.ToDouble(PoseMath.VectorLength(new double[]
		{
			0.0,
			second.X - first.X,
			second.Y - first.Y,
			second.Z - first.Z
		}, 3));
	}
	/// <summary>
	/// Builds a frame from the first three offset points and another from the first three measured
	/// points. Each frame has its origin at point 1, X toward point 2, and Y toward point 3 within
	/// their plane. The result is positionFrame·inverse(offsetFrame), which carries the offset
	/// frame onto the measured one. Both point arrays are one-based in both dimensions.
	/// </summary>
	private static PoseMath.Pose6 EstimateInitialPose(PoseMath.Pose6[] positions, PoseMath.Pose6[] offsets)
	{
		double[,] offsetPoints = new double[PoseMath.MarkerCount + 1, 4];
		double[,] positionPoints = new double[PoseMath.MarkerCount + 1, 4];
		checked
		{
			int count = PoseMath.MarkerCount;
			for (int i = 1; i <= count; i++)
			{
				offsetPoints[i, 1] = offsets[i].X;
				offsetPoints[i, 2] = offsets[i].Y;
				offsetPoints[i, 3] = offsets[i].Z;
				positionPoints[i, 1] = positions[i].X;
				positionPoints[i, 2] = positions[i].Y;
				positionPoints[i, 3] = positions[i].Z;
			}
			PoseMath.Pose6 offsetFrame = default(PoseMath.Pose6);
			PoseMath.FrameFromPoints(ref offsetFrame, offsetPoints);
			PoseMath.Pose6 positionFrame = default(PoseMath.Pose6);
			PoseMath.FrameFromPoints(ref positionFrame, positionPoints);
			// When FrameFromPoints reports collinear points, both frames are rebuilt from markers
			// 2, 3 and 4 by reading each row from index i+1. This retry reads index MarkerCount+1,
			// so it needs MarkerCount at most 15. The flag is cleared before the retry, so
			// GaussNewton takes the pivoted solver only if the retry is also collinear. In that
			// case a message box is shown and the frames are used anyway.
			if (System.Convert.ToBoolean(PoseMath.isDegenerate))
			{
				PoseMath.isDegenerate = false;
				int shiftedCount = PoseMath.MarkerCount;
				for (int i = 1; i <= shiftedCount; i++)
				{
					offsetPoints[i, 1] = offsets[i + 1].X;
					offsetPoints[i, 2] = offsets[i + 1].Y;
					offsetPoints[i, 3] = offsets[i + 1].Z;
					positionPoints[i, 1] = positions[i + 1].X;
					positionPoints[i, 2] = positions[i + 1].Y;
					positionPoints[i, 3] = positions[i + 1].Z;
				}
				PoseMath.FrameFromPoints(ref offsetFrame, offsetPoints);
				PoseMath.FrameFromPoints(ref positionFrame, positionPoints);
				if (System.Convert.ToBoolean(PoseMath.isDegenerate))
				{
					Interaction.MsgBox("Error in Marker point\r\n Correct Marker points", MsgBoxStyle.OkOnly, null);
				}
			}
			PoseMath.InvertFrame(ref offsetFrame);
			return PoseMath.MultiplyPoses(positionFrame, offsetFrame);
		}
	}
	/// <summary>
	/// Flattens the measured positions into a one-based target vector in which marker i fills slots
	/// 3i−2 to 3i, so marker 2 fills slots 4, 5 and 6. With 49 slots, at most 16 markers fit. The
	/// default MarkerCount of 4 gives 12 equations in 6 unknowns.
	/// </summary>
	private static void RefinePose(ref double[] parameters, ref double tolerance)
	{
		double[] targets = new double[49];
		checked
		{
			int count = PoseMath.MarkerCount;
			for (int i = 1; i <= count; i++)
			{
				targets[3 * (i - 1) + 1] = PoseMath.MarkerPositions[i].X;
				targets[3 * (i - 1) + 2] = PoseMath.MarkerPositions[i].Y;
				targets[3 * (i - 1) + 3] = PoseMath.MarkerPositions[i].Z;
			}
			int parameterCount = 6;
			int valueCount = 3 * PoseMath.MarkerCount;
			PoseMath.GaussNewton(ref parameters, ref parameterCount, ref targets, ref valueCount, ref tolerance);
		}
	}
	/// <summary>
	/// Returns 1 for zero as well as for positive values, so a zero pivot entry never zeroes the
	/// Householder alpha in the solvers.
	/// </summary>
	private static double Sign(double value)
	{
		double result;
		if (value < 0.0)
		{
			result = -1.0;
		}
		else
		{
			result = 1.0;
		}
		return result;
	}
	/// <summary>
	/// Model function of the fit: for a one-based parameter vector, it computes where each marker
	/// offset lands under that pose and writes the result to values[3i−2..3i]. The marker count is
	/// valueCount/3, rounded.
	/// </summary>
	private static void ComputeMarkerCoordinates(double[] parameters, int parameterCount, ref double[] values, int valueCount)
	{
		checked
		{
			PoseMath.Pose6 pose;
			pose.X = parameters[1];
			pose.Y = parameters[2];
			pose.Z = parameters[3];
			pose.Rx = parameters[4];
			pose.Ry = parameters[5];
			pose.Rz = parameters[6];
			int markerCount = (int)System.Math.Round((double)valueCount / 3.0);
			for (int i = 1; i <= markerCount; i++)
			{
				PoseMath.Pose6 marker = PoseMath.MultiplyPoses(pose, PoseMath.MarkerOffsets[i]);
				values[3 * (i - 1) + 1] = marker.X;
				values[3 * (i - 1) + 2] = marker.Y;
				values[3 * (i - 1) + 3] = marker.Z;
			}
		}
	}
	/// <summary>
	/// Copies slots 1..count only; slot 0 is left untouched.
	/// </summary>
	private static void CopyVector(ref double[] target, double[] source, int count)
	{
		checked
		{
			for (int i = 1; i <= count; i++)
			{
				target[i] = source[i];
			}
		}
	}
	/// <summary>
	/// Solves J·x ≈ r in the least-squares sense by Householder QR with column pivoting on a
	/// one-based copy. The right-hand side rides along as column columnCount+1, so it receives
	/// every reflection. At step j, the column with the largest norm over rows j..rowCount is
	/// swapped in, and permutation records where each unknown moved. The work array allows at most
	/// 48 rows and 15 columns, because column columnCount+1 must fit in 17 slots.
	/// </summary>
	private static double SolveLeastSquaresPivoted(ref double[,] matrix, ref double[] solution, ref double[] rhs, int rowCount, int columnCount, double tolerance, ref bool[] isFixed)
	{
		double[,] work = new double[49, 17];
		double[] diagonal = new double[17];
		int[] permutation = new int[17];
		double epsilon = 1E-20;
		checked
		{
			for (int i = 1; i <= rowCount; i++)
			{
				for (int j = 1; j <= columnCount; j++)
				{
					work[i, j] = matrix[i, j];
				}
			}
			for (int j = 1; j <= rowCount; j++)
			{
				work[j, columnCount + 1] = rhs[j];
			}
			for (int j = 1; j <= columnCount; j++)
			{
				permutation[j] = j;
			}
			for (int j = 1; j <= columnCount; j++)
			{
				int pivot = j;
				double maxNorm = 0.0;
				for (int i = j; i <= columnCount; i++)
				{
					double norm = 0.0;
					for (int l = j; l <= rowCount; l++)
					{
						norm += work[l, i] * work[l, i];
					}
					if (norm > maxNorm)
					{
						maxNorm = norm;
						pivot = i;
					}
				}
				for (int i = 1; i <= rowCount; i++)
				{
					double swap = work[i, pivot];
					work[i, pivot] = work[i, j];
					work[i, j] = swap;
				}
				int swapIndex = permutation[pivot];
				permutation[pivot] = permutation[j];
				permutation[j] = swapIndex;
				double sum = 0.0;
				for (int i = j; i <= rowCount; i++)
				{
					sum += work[i, j] * work[i, j];
				}
				// The sign of alpha follows the pivot entry, so work[j,j] + alpha adds magnitudes
				// instead of cancelling. R's diagonal entry is −alpha, and beta = alpha·a_jj +
				// |a|² equals half the squared length of the reflection vector. A column whose
				// beta is at or below 1e-20 is left unreflected.
				double alpha = System.Math.Sqrt(sum) * PoseMath.Sign(work[j, j]);
				diagonal[j] = -alpha;
				double beta = alpha * work[j, j] + sum;
				if (System.Math.Abs(beta) > epsilon)
				{
					double inverseBeta = 1.0 / beta;
					work[j, j] += alpha;
					for (int i = j + 1; i <= columnCount + 1; i++)
					{
						double projection = 0.0;
						for (int l = j; l <= rowCount; l++)
						{
							projection += work[l, i] * work[l, j];
						}
						projection *= inverseBeta;
						for (int l = j; l <= rowCount; l++)
						{
							work[l, i] -= projection * work[l, j];
						}
					}
				}
			}
			// The rank counts diagonal entries from the first one until the first whose magnitude
			// falls below tolerance. Unknowns beyond the rank are set to 0 and flagged in isFixed;
			// the others are found by back-substitution and placed through permutation. Example:
			// with tolerance 0.05 and diagonal magnitudes 3, 1 and 0.01, the rank is 2 and the
			// third unknown is fixed at 0.
			int rank = 0;
			while (rank + 1 <= columnCount && System.Math.Abs(diagonal[rank + 1]) >= tolerance)
			{
				rank++;
			}
			for (int j = rank; j >= 1; j += -1)
			{
				solution[permutation[j]] = work[j, columnCount + 1];
				for (int i = j + 1; i <= rank; i++)
				{
					solution[permutation[j]] -= work[j, i] * solution[permutation[i]];
				}
				solution[permutation[j]] /= diagonal[j];
				isFixed[permutation[j]] = false;
			}
			for (int j = rank + 1; j <= columnCount; j++)
			{
				solution[permutation[j]] = 0.0;
				isFixed[permutation[j]] = true;
			}
			// The residual norm is the length of the transformed right-hand side over rows
			// rank+1..rowCount.
			double residualSum = 0.0;
			for (int j = rank + 1; j <= rowCount; j++)
			{
				residualSum += work[j, columnCount + 1] * work[j, columnCount + 1];
			}
			return System.Math.Sqrt(residualSum);
		}
	}
	/// <summary>
	/// Same Householder QR without pivoting; back-substitution solves all columnCount unknowns, and
	/// a zero diagonal entry turns the divisions into infinity or NaN. The determinant output is
	/// the product of the |R_jj|, which equals sqrt(det(JᵀJ)).
	/// </summary>
	private static double SolveLeastSquares(ref double[,] matrix, ref double[] solution, ref double[] rhs, int rowCount, int columnCount, out double determinant)
	{
		double[,] work = new double[49, 17];
		double[] diagonal = new double[17];
		double epsilon = 1E-20;
		checked
		{
			for (int i = 1; i <= rowCount; i++)
			{
				for (int j = 1; j <= columnCount; j++)
				{
					work[i, j] = matrix[i, j];
				}
			}
			for (int i = 1; i <= rowCount; i++)
			{
				work[i, columnCount + 1] = rhs[i];
			}
			for (int j = 1; j <= columnCount; j++)
			{
				double sum = 0.0;
				for (int i = j; i <= rowCount; i++)
				{
					sum += work[i, j] * work[i, j];
				}
				double alpha = System.Math.Sqrt(sum) * PoseMath.Sign(work[j, j]);
				diagonal[j] = -alpha;
				double beta = alpha * work[j, j] + sum;
				if (System.Math.Abs(beta) > epsilon)
				{
					double inverseBeta = 1.0 / beta;
					work[j, j] += alpha;
					for (int i = j + 1; i <= columnCount + 1; i++)
					{
						double projection = 0.0;
						for (int l = j; l <= rowCount; l++)
						{
							projection += work[l, i] * work[l, j];
						}
						projection *= inverseBeta;
						for (int l = j; l <= rowCount; l++)
						{
							work[l, i] -= projection * work[l, j];
						}
					}
				}
			}
			for (int j = columnCount; j >= 1; j += -1)
			{
				solution[j] = work[j, columnCount + 1];
				for (int i = j + 1; i <= columnCount; i++)
				{
					solution[j] -= work[j, i] * solution[i];
				}
				solution[j] /= diagonal[j];
			}
			determinant = 1.0;
			for (int j = 1; j <= columnCount; j++)
			{
				determinant *= System.Math.Abs(diagonal[j]);
			}
			// The transformed right-hand side below the first columnCount rows is the part of r
			// that no x can reach, and its length is the least-squares residual. With 12 rows and
			// 6 columns, these are rows 7 to 12.
			double residualSum = 0.0;
			for (int j = columnCount + 1; j <= rowCount; j++)
			{
				residualSum += work[j, columnCount + 1] * work[j, columnCount + 1];
			}
			return System.Math.Sqrt(residualSum);
		}
	}
	/// <summary>
	/// Gauss-Newton over the six pose parameters. Each pass evaluates the marker model, forms the
	/// Jacobian by forward differences, and solves J·step ≈ targets − model. Column i is (model(p +
	/// 0.05·e_i) − model(p))/0.05. When isDegenerate is set, the pivoted solver with rank tolerance
	/// 0.05 gives a zero step to directions the data cannot fix. The step is then tried at scales
	/// 1, 1/2, 1/4 and so on until the residual norm falls, with at most six tries.
	/// </summary>
	private static void GaussNewton(ref double[] parameters, ref int parameterCount, ref double[] targets, ref int valueCount, ref double tolerance)
	{
		checked
		{
			// Fixed one-based sizes leave room for 48 model values and 16 parameters.
			double[,] jacobian = new double[49, 17];
			double[] trialParameters = new double[17];
			double[] shiftedParameters = new double[17];
			double[] step = new double[17];
			double[] currentValues = new double[49];
			double[] trialValues = new double[49];
			double[] trialResidual = new double[49];
			double[] shiftedValues = new double[49];
			double[] residual = new double[49];
			bool[] fixedParameters = new bool[17];
			double delta = 0.05;
			PoseMath.outerIteration = 0.0;
			double solverValue = 0.0;
			double residualNorm = 0.0;
			double trialNorm = 0.0;
			// The loop ends when the residual norm changes by less than tolerance, or once
			// outerIteration exceeds 5.
			while (!(System.Math.Abs(residualNorm - trialNorm) < tolerance || PoseMath.outerIteration > 5.0))
			{
				PoseMath.ComputeMarkerCoordinates(parameters, parameterCount, ref currentValues, valueCount);
				for (int i = 1; i <= parameterCount; i++)
				{
					PoseMath.CopyVector(ref shiftedParameters, parameters, parameterCount);
					shiftedParameters[i] += delta;
					PoseMath.ComputeMarkerCoordinates(shiftedParameters, parameterCount, ref shiftedValues, valueCount);
					for (int k = 1; k <= valueCount; k++)
					{
						jacobian[k, i] = (shiftedValues[k] - currentValues[k]) / delta;
					}
				}
				for (int k = 1; k <= valueCount; k++)
				{
					residual[k] = targets[k] - currentValues[k];
				}
				// Here solverValue serves as the rank tolerance of the pivoted solver; in the
				// other branch it only receives the determinant.
				if (System.Convert.ToBoolean(PoseMath.isDegenerate))
				{
					solverValue = 0.05;
					PoseMath.SolveLeastSquaresPivoted(ref jacobian, ref step, ref residual, valueCount, parameterCount, solverValue, ref fixedParameters);
				}
				else
				{
					PoseMath.SolveLeastSquares(ref jacobian, ref step, ref residual, valueCount, parameterCount, out solverValue);
				}
				residualNorm = System.Convert.ToDouble(PoseMath.VectorLength(residual, valueCount));
				double stepScale = 1.0;
				PoseMath.innerIteration = 0.0;
				while (!(trialNorm < residualNorm || PoseMath.innerIteration > 5.0))
				{
					for (int i = 1; i <= parameterCount; i++)
					{
						trialParameters[i] = parameters[i] + stepScale * step[i];
					}
					PoseMath.ComputeMarkerCoordinates(trialParameters, parameterCount, ref trialValues, valueCount);
					for (int k = 1; k <= valueCount; k++)
					{
						trialResidual[k] = targets[k] - trialValues[k];
					}
					trialNorm = System.Convert.ToDouble(PoseMath.VectorLength(trialResidual, valueCount));
					stepScale /= 2.0;
					PoseMath.innerIteration += 1.0;
				}
				// Parameters change only when the trial beat the current residual. Otherwise
				// outerIteration is set to 5 and then incremented to 6 below, which meets the exit
				// test.
				if (trialNorm < residualNorm)
				{
					PoseMath.CopyVector(ref parameters, trialParameters, parameterCount);
				}
				else
				{
					PoseMath.outerIteration = 5.0;
				}
				PoseMath.outerIteration += 1.0;
			}
		}
	}
	/// <summary>
	/// Writes the one-based 3x3 rotation Rz(A)·Ry(B)·Rx(C) term by term, the same product the
	/// zero-based builders form from three matrices. Row 0 and column 0 are untouched, so the
	/// matrix must be at least 4x4.
	/// </summary>
	private static void EulerToMatrix(ref double[,] matrix, double angleA, double angleB, double angleC)
	{
		double cosA = PoseMath.CosDegrees(angleA);
		double sinA = PoseMath.SinDegrees(angleA);
		double cosB = PoseMath.CosDegrees(angleB);
		double sinB = PoseMath.SinDegrees(angleB);
		double cosC = PoseMath.CosDegrees(angleC);
		double sinC = PoseMath.SinDegrees(angleC);
		matrix[1, 1] = cosA * cosB;
		matrix[1, 2] = -sinA * cosC + cosA * sinB * sinC;
		matrix[1, 3] = sinA * sinC + cosA * sinB * cosC;
		matrix[2, 1] = sinA * cosB;
		matrix[2, 2] = cosA * cosC + sinA * sinB * sinC;
		matrix[2, 3] = -cosA * sinC + sinA * sinB * cosC;
		matrix[3, 1] = -sinB;
		matrix[3, 2] = cosB * sinC;
		matrix[3, 3] = cosB * cosC;
	}
	/// <summary>
	/// Transposes the one-based 3x3 block in place by swapping each upper entry with its mirror;
	/// for a rotation, the transpose is the inverse.
	/// </summary>
	private static void Transpose(ref double[,] matrix)
	{
		int row = 1;
		do
		{
			checked
			{
				for (int column = row + 1; column <= 3; column++)
				{
					double swap = matrix[row, column];
					matrix[row, column] = matrix[column, row];
					matrix[column, row] = swap;
				}
				row++;
			}
		}
		while (row <= 3);
	}
	/// <summary>
	/// Inverts a rigid frame in place: the rotation becomes Rᵀ and the translation becomes −Rᵀ·t.
	/// Example: a frame at (1,2,3) with no rotation becomes (−1,−2,−3).
	/// </summary>
	private static void InvertFrame(ref PoseMath.Pose6 frame)
	{
		double[,] rotation = new double[4, 4];
		double[] negatedTranslation = new double[4];
		double[] translation = new double[4];
		PoseMath.EulerToMatrix(ref rotation, frame.Rx, frame.Ry, frame.Rz);
		PoseMath.Transpose(ref rotation);
		// The angles are rewritten from the transposed matrix, and rotation still holds that
		// transpose when it multiplies the negated translation below.
		PoseMath.MatrixToEulerOneBased(rotation, out frame.Rx, out frame.Ry, out frame.Rz);
		negatedTranslation[1] = -frame.X;
		negatedTranslation[2] = -frame.Y;
		negatedTranslation[3] = -frame.Z;
		PoseMath.MultiplyMatrixVector(ref rotation, ref negatedTranslation, ref translation, 3, 3);
		frame.X = translation[1];
		frame.Y = translation[2];
		frame.Z = translation[3];
	}
	/// <summary>
	/// Gives degrees in 0..180. Inputs outside −1..1, such as a rounding result slightly above 1,
	/// give NaN.
	/// </summary>
	private static double AcosDegrees(double value)
	{
		return System.Math.Acos(value) * 180.0 / 3.1415926535897931;
	}
	/// <summary>
	/// Builds an orthonormal frame from three one-based points in rows 1 to 3 and columns 1 to 3. X
	/// points from point 1 to point 2, Y is the part of point 3 − point 1 perpendicular to X, Z =
	/// X×Y, and the origin is point 1. Vectors are sized MarkerCount+1 and processed over
	/// MarkerCount entries; entries beyond 3 stay 0, so they change no length, projection or
	/// product. The matrix with X, Y and Z as columns is then decomposed into the frame's angles.
	/// </summary>
	private static void FrameFromPoints(ref PoseMath.Pose6 frame, double[,] points)
	{
		double[,] rotation = new double[5, 5];
		double[] xAxis = new double[PoseMath.MarkerCount + 1];
		double[] yAxis = new double[PoseMath.MarkerCount + 1];
		double[] zAxis = new double[PoseMath.MarkerCount + 1];
		double[] secondDirection = new double[PoseMath.MarkerCount + 1];
		double[] helper = new double[PoseMath.MarkerCount + 1];
		double[,] projector = new double[PoseMath.MarkerCount + 1, PoseMath.MarkerCount + 1];
		checked
		{
			for (int i = 1; i <= 3; i++)
			{
				xAxis[i] = points[2, i] - points[1, i];
				secondDirection[i] = points[3, i] - points[1, i];
			}
			PoseMath.Normalize(ref xAxis, PoseMath.MarkerCount);
			// Finds the angle between X (already unit length) and the second direction as
			// acos(|x·d|/|d|). Below collinearAngleLimit the three points count as lying on one
			// line. A zero-length d gives NaN, which fails the comparison and takes the normal
			// branch.
			if (PoseMath.AcosDegrees(System.Math.Abs(Conversions.ToDouble(Operators.DivideObject(PoseMath.DotProduct(xAxis, secondDirection, PoseMath.MarkerCount), PoseMath.VectorLength(secondDirection, PoseMath.MarkerCount))))) < PoseMath.collinearAngleLimit)
			{
				PoseMath.isDegenerate = true;
				// For collinear points, picks the first coordinate axis along which |X| is under
				// 0.6 and takes Y = X × that axis, which is perpendicular to X. The search stops
				// by axis 3, because a unit vector cannot have three components of magnitude 0.6
				// or more (3·0.36 > 1).
				int axis = 1;
				while (System.Math.Abs(xAxis[axis]) >= 0.6)
				{
					axis++;
				}
				int count = PoseMath.MarkerCount;
				for (int i = 1; i <= count; i++)
				{
					helper[i] = 0.0;
				}
				helper[axis] = 1.0;
				PoseMath.CrossProduct(xAxis, helper, ref yAxis);
			}
			else
			{
				// The projector I − x·xᵀ removes the X component of d. Example: x = (1,0,0) and d
				// = (1,2,0) give y = (0,2,0), which normalizes to (0,1,0), so z = (0,0,1).
				PoseMath.SetIdentity(ref projector, PoseMath.MarkerCount);
				for (int i = 1; i <= 3; i++)
				{
					for (int j = 1; j <= 3; j++)
					{
						projector[i, j] -= xAxis[i] * xAxis[j];
					}
				}
				PoseMath.MultiplyMatrixVector(ref projector, ref secondDirection, ref yAxis, PoseMath.MarkerCount, PoseMath.MarkerCount);
			}
			PoseMath.Normalize(ref yAxis, PoseMath.MarkerCount);
			PoseMath.CrossProduct(xAxis, yAxis, ref zAxis);
			for (int i = 1; i <= 3; i++)
			{
				rotation[i, 1] = xAxis[i];
				rotation[i, 2] = yAxis[i];
				rotation[i, 3] = zAxis[i];
			}
			PoseMath.MatrixToEulerOneBased(rotation, out frame.Rx, out frame.Ry, out frame.Rz);
			frame.X = points[1, 1];
			frame.Y = points[1, 2];
			frame.Z = points[1, 3];
		}
	}
	/// <summary>
	/// Returns an atan2 result in degrees, or 0 when both arguments are below 1.1e-5 in magnitude.
	/// At B = ±90° this makes the decomposition choose A = 0 instead of an angle drawn from
	/// rounding noise.
	/// </summary>
	private static double Atan2Degrees(double y, double x)
	{
		checked
		{
			double threshold = 1.1E-05;
			double result;
			if (System.Math.Abs(x) < threshold && System.Math.Abs(y) < threshold)
			{
				result = 0.0;
			}
			else
			{
				result = System.Math.Atan2(y, x) * 180.0 / 3.1415926535897931;
			}
			return result;
		}
	}
	/// <summary>
	/// Sine and cosine for arguments in degrees.
	/// </summary>
	private static double SinDegrees(double angle)
	{
		return System.Math.Sin(angle * 3.1415926535897931 / 180.0);
	}
	private static double CosDegrees(double angle)
	{
		return System.Math.Cos(angle * 3.1415926535897931 / 180.0);
	}
	/// <summary>
	/// One-based inverse of EulerToMatrix. A comes from atan2(r21, r11). cosB is rebuilt as
	/// cosA·r11 + sinA·r21 so that B matches the chosen A, and C comes from the first and second
	/// columns after A is undone. Example: A = 30 and B = C = 0 give r11 = 0.866 and r21 = 0.5, so
	/// A = 30, cosB = 0.75 + 0.25 = 1, and B = 0.
	/// </summary>
	private static void MatrixToEulerOneBased(double[,] matrix, out double angleA, out double angleB, out double angleC)
	{
		angleA = PoseMath.Atan2Degrees(matrix[2, 1], matrix[1, 1]);
		double sinA = PoseMath.SinDegrees(angleA);
		double cosA = PoseMath.CosDegrees(angleA);
		double sinB = -matrix[3, 1];
		double cosB = cosA * matrix[1, 1] + sinA * matrix[2, 1];
		angleB = PoseMath.Atan2Degrees(sinB, cosB);
		double sinC = sinA * matrix[1, 3] - cosA * matrix[2, 3];
		double cosC = -sinA * matrix[1, 2] + cosA * matrix[2, 2];
		angleC = PoseMath.Atan2Degrees(sinC, cosC);
	}
	/// <summary>
	/// Computes result[i] = Σ matrix[i,j]·vector[j] over one-based indices. result must be a
	/// different array from vector, since each result slot is written while vector is still being
	/// read.
	/// </summary>
	private static void MultiplyMatrixVector(ref double[,] matrix, ref double[] vector, ref double[] result, int rowCount, int columnCount)
	{
		checked
		{
			for (int i = 1; i <= rowCount; i++)
			{
				double sum = 0.0;
				for (int j = 1; j <= columnCount; j++)
				{
					sum += matrix[i, j] * vector[j];
				}
				result[i] = sum;
			}
		}
	}
	/// <summary>
	/// Fills the one-based block 1..size with the identity; row 0 and column 0 are untouched.
	/// </summary>
	private static void SetIdentity(ref double[,] matrix, int size)
	{
		checked
		{
			for (int i = 1; i <= size; i++)
			{
				for (int j = 1; j <= size; j++)
				{
					if (i == j)
					{
						matrix[i, j] = 1.0;
					}
					else
					{
						matrix[i, j] = 0.0;
					}
				}
			}
		}
	}
	/// <summary>
	/// One-based cross product over slots 1..3, so (1,0,0)×(0,1,0) = (0,0,1). result must differ
	/// from both inputs, because result[1] is written before first[1] and second[1] are read.
	/// </summary>
	private static void CrossProduct(double[] first, double[] second, ref double[] result)
	{
		result[1] = first[2] * second[3] - first[3] * second[2];
		result[2] = first[3] * second[1] - first[1] * second[3];
		result[3] = first[1] * second[2] - first[2] * second[1];
	}
	/// <summary>
	/// Divides slots 1..count by the vector's length; a zero vector therefore becomes NaN in every
	/// slot.
	/// </summary>
	private static void Normalize(ref double[] vector, int count)
	{
		double length = System.Convert.ToDouble(PoseMath.VectorLength(vector, count));
		checked
		{
			for (int i = 1; i <= count; i++)
			{
				vector[i] /= length;
			}
		}
	}
	/// <summary>
	/// Returns a boxed double that callers convert back. The sum starts at index 1, so slot 0 never
	/// counts.
	/// </summary>
	private static object VectorLength(double[] vector, int count)
	{
		return System.Math.Sqrt(System.Convert.ToDouble(PoseMath.DotProduct(vector, vector, count)));
	}
	private static object DotProduct(double[] first, double[] second, int count)
	{
		double sum = 0.0;
		checked
		{
			for (int i = 1; i <= count; i++)
			{
				sum += first[i] * second[i];
			}
			return sum;
		}
	}
	/// <summary>
	/// Returns the token after the first case-insensitive match of key, or an empty string when the
	/// key is absent. A key found as the last token throws, because tokens[i+1] is out of range and
	/// nothing catches it here.
	/// </summary>
	public static string FindTokenValue(string key, string text)
	{
		text = text.Replace("{", string.Empty).Replace("}", string.Empty).Replace(',', ' ');
		string[] tokens = AppGlobals.GetForms().GetFormMain().SplitTokens(text, ",");
		string result = string.Empty;
		checked
		{
			int last = unchecked(tokens.Length - 1);
			for (int i = 0; i <= last; i++)
			{
				tokens[i].Trim();
				if (Operators.CompareString(tokens[i].ToLower(), key.ToLower(), false) == 0)
				{
					result = tokens[i + 1];
					break;
				}
			}
			return result;
		}
	}
	/// <summary>
	/// Mirrors a setpoint, matching mode case-insensitively. "H" negates Value1, Value4 and Value5;
	/// "V" negates Value2, Value4 and Value6; "HC" negates Value3, Value5 and Value6; any other
	/// text leaves the values alone. With updateFlags, bit 6 of Flags is toggled for each of these
	/// modes, plus bit 4 for "V" and bit 5 for "HC". toggleFirstBit toggles bit 1 whatever the
	/// mode. Example: Flags 2 with "V" and updateFlags gives 2 + 8 + 32 = 42.
	/// </summary>
	public static PoseMath.Setpoint ApplyAxisFlip(PoseMath.Setpoint setpoint, string mode, bool updateFlags, bool toggleFirstBit)
	{
		PoseMath.Setpoint result = setpoint;
		string upperMode = mode.ToUpper();
		checked
		{
			if (!(upperMode == "H"))
			{
				if (!(upperMode == "V"))
				{
					if (upperMode == "HC")
					{
						result.Value3 = setpoint.Value3 * -1.0;
						result.Value5 = setpoint.Value5 * -1.0;
						result.Value6 = setpoint.Value6 * -1.0;
						if (updateFlags)
						{
							result.Flags = PoseMath.SetBitField6(result.Flags, 5, -1);
							result.Flags = PoseMath.SetBitField6(result.Flags, 6, -1);
						}
					}
				}
				else
				{
					result.Value2 = setpoint.Value2 * -1.0;
					result.Value4 = setpoint.Value4 * -1.0;
					result.Value6 = setpoint.Value6 * -1.0;
					if (updateFlags)
					{
						result.Flags = PoseMath.SetBitField6(result.Flags, 4, -1);
						result.Flags = PoseMath.SetBitField6(result.Flags, 6, -1);
					}
				}
			}
			else
			{
				result.Value1 = setpoint.Value1 * -1.0;
				result.Value4 = setpoint.Value4 * -1.0;
				result.Value5 = setpoint.Value5 * -1.0;
				if (updateFlags)
				{
					result.Flags = PoseMath.SetBitField6(result.Flags, 6, -1);
				}
			}
			if (toggleFirstBit)
			{
				result.Flags = PoseMath.SetBitField6(result.Flags, 1, -1);
			}
			return result;
		}
	}
	/// <summary>
	/// Changes one bit of a six-bit value, with bits numbered 1 to 6 and weights 1, 2, 4, 8, 16 and
	/// 32. Mode −1 toggles the bit, 0 clears it, and any other mode sets it. Values 0..63
	/// round-trip exactly, a negative value yields all bits clear, and 64 decomposes as all six
	/// bits set. A bit above 6 throws, and bit 0 is accepted but never recomposed. Example: value
	/// 5, bit 2, mode 1 gives 7.
	/// </summary>
	public static int SetBitField6(int value, int bit, int mode)
	{
		bool[] bits = new bool[6 + 1];
		checked
		{
			int index = 1;
			do
			{
				bits[index] = false;
				index++;
			}
			while (index <= 6);
			if (value >= 32)
			{
				bits[6] = true;
				value -= 32;
			}
			if (value >= 16)
			{
				bits[5] = true;
				value -= 16;
			}
			if (value >= 8)
			{
				bits[4] = true;
				value -= 8;
			}
			if (value >= 4)
			{
				bits[3] = true;
				value -= 4;
			}
			if (value >= 2)
			{
				bits[2] = true;
				value -= 2;
			}
			if (value >= 1)
			{
				bits[1] = true;
				value -= 1;
			}
			if (mode == -1)
			{
				bits[bit] = !bits[bit];
			}
			else if (mode == 0)
			{
				bits[bit] = false;
			}
			else
			{
				bits[bit] = true;
			}
			value = 0;
			if (bits[1])
			{
				value++;
			}
			if (bits[2])
			{
				value += 2;
			}
			if (bits[3])
			{
				value += 4;
			}
			if (bits[4])
			{
				value += 8;
			}
			if (bits[5])
			{
				value += 16;
			}
			if (bits[6])
			{
				value += 32;
			}
			return value;
		}
	}
	/// <summary>
	/// Three-bit counterpart with zero-based bits 0 to 2 (weights 1, 2, 4). Unlike SetBitField6,
	/// bit 1 here means weight 2. Values 0..7 round-trip. Example: value 4, bit 0, mode −1 gives 5.
	/// </summary>
	public static int SetBitField3(int value, int bit, int mode)
	{
		bool[] bits = new bool[3];
		checked
		{
			int index = 0;
			do
			{
				bits[index] = false;
				index++;
			}
			while (index <= 2);
			if (value >= 4)
			{
				bits[2] = true;
				value -= 4;
			}
			if (value >= 2)
			{
				bits[1] = true;
				value -= 2;
			}
			if (value >= 1)
			{
				bits[0] = true;
				value -= 1;
			}
			if (mode == -1)
			{
				bits[bit] = !bits[bit];
			}
			else if (mode == 0)
			{
				bits[bit] = false;
			}
			else
			{
				bits[bit] = true;
			}
			value = 0;
			if (bits[0])
			{
				value++;
			}
			if (bits[1])
			{
				value += 2;
			}
			if (bits[2])
			{
				value += 4;
			}
			return value;
		}
	}
	/// <summary>
	/// Works like ParsePose, except that keys x through c fill Value1 to Value6, and s and t give
	/// Mode and Flags as integers without a separator swap. Fields are assigned after the scan, so
	/// any exception leaves the all-zero default and is reported through ShowErrorDetails.
	/// </summary>
	public static PoseMath.Setpoint ParseSetpoint(string text)
	{
		checked
		{
			PoseMath.Setpoint result = default(PoseMath.Setpoint);
			try
			{
				text = text.Replace("{", string.Empty).Replace("}", string.Empty).Replace(',', ' ');
				string[] tokens = AppGlobals.GetForms().GetFormMain().SplitTokens(text, ",");
				double value1 = 0.0;
				double value2 = 0.0;
				double value3 = 0.0;
				double value4 = 0.0;
				double value5 = 0.0;
				double value6 = 0.0;
				int mode = 0;
				int flags = 0;
				int last = unchecked(tokens.Length - 1);
				for (int i = 0; i <= last; i++)
				{
					tokens[i].Trim();
					if (Operators.CompareString(tokens[i].ToLower(), "x", false) == 0)
					{
						value1 = Conversions.ToDouble(tokens[i + 1].Replace(".", PoseMath.DecimalSeparator));
					}
					if (Operators.CompareString(tokens[i].ToLower(), "y", false) == 0)
					{
						value2 = Conversions.ToDouble(tokens[i + 1].Replace(".", PoseMath.DecimalSeparator));
					}
					if (Operators.CompareString(tokens[i].ToLower(), "z", false) == 0)
					{
						value3 = Conversions.ToDouble(tokens[i + 1].Replace(".", PoseMath.DecimalSeparator));
					}
					if (Operators.CompareString(tokens[i].ToLower(), "a", false) == 0)
					{
						value4 = Conversions.ToDouble(tokens[i + 1].Replace(".", PoseMath.DecimalSeparator));
					}
					if (Operators.CompareString(tokens[i].ToLower(), "b", false) == 0)
					{
						value5 = Conversions.ToDouble(tokens[i + 1].Replace(".", PoseMath.DecimalSeparator));
					}
					if (Operators.CompareString(tokens[i].ToLower(), "c", false) == 0)
					{
						value6 = Conversions.ToDouble(tokens[i + 1].Replace(".", PoseMath.DecimalSeparator));
					}
					if (Operators.CompareString(tokens[i].ToLower(), "s", false) == 0)
					{
						mode = Conversions.ToInteger(tokens[i + 1]);
					}
					if (Operators.CompareString(tokens[i].ToLower(), "t", false) == 0)
					{
						flags = Conversions.ToInteger(tokens[i + 1]);
					}
				}
				result.Value1 = value1;
				result.Value2 = value2;
				result.Value3 = value3;
				result.Value4 = value4;
				result.Value5 = value5;
				result.Value6 = value6;
				result.Mode = mode;
				result.Flags = flags;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				AppGlobals.GetForms().GetFormMain().ShowErrorDetails();
				ProjectData.ClearProjectError();
			}
			return result;
		}
	}
	/// <summary>
	/// Rebuilds a command in which the template only decides which fields appear. X to C come from
	/// pose, are cast to float, and are formatted in the current culture with the separator turned
	/// into ".". S and T values are copied verbatim from the template. E1 to E6 are copied from the
	/// template, and the one numbered articleIndex first has increment added. Example: "E2 10.5"
	/// with articleIndex 2 and increment 0.5 yields "E2 11".
	/// </summary>
	public static string FormatPoseCommand(string template, PoseMath.Pose6 pose, int articleIndex, float increment)
	{
		// When the template lacks an axis key, this default text stands in place of that axis
		// value.
		string xText = "{X-Axis = ";
		string yText = " Y-Axis = ";
		string zText = " Z-Axis = ";
		string aText = "A-Axis = ";
		string bText = " B-Axis = ";
		string cText = " C-Axis = ";
		string separator = StringTable.axp(291720718);
		template = template.Replace("{", string.Empty).Replace("}", string.Empty).Replace(',', ' ');
		string[] tokens = AppGlobals.GetForms().GetFormMain().SplitTokens(template, ",");
		string turnText = string.Empty;
		string shiftText = string.Empty;
		string article1Text = string.Empty;
		string article2Text = string.Empty;
		string article3Text = string.Empty;
		string article4Text = string.Empty;
		string article5Text = string.Empty;
		string article6Text = string.Empty;
		checked
		{
			int last = unchecked(tokens.Length - 1);
			for (int i = 0; i <= last; i++)
			{
				tokens[i].Trim();
				if (Operators.CompareString(tokens[i].ToLower(), "x", false) == 0)
				{
					string prefix = "X ";
					float value = (float)pose.X;
					xText = prefix + value.ToString().Replace(PoseMath.DecimalSeparator, ".");
				}
				if (Operators.CompareString(tokens[i].ToLower(), "y", false) == 0)
				{
					string prefix = "Y ";
					float value = (float)pose.Y;
					yText = prefix + value.ToString().Replace(PoseMath.DecimalSeparator, ".");
				}
				if (Operators.CompareString(tokens[i].ToLower(), "z", false) == 0)
				{
					string prefix = "Z ";
					float value = (float)pose.Z;
					zText = prefix + value.ToString().Replace(PoseMath.DecimalSeparator, ".");
				}
				if (Operators.CompareString(tokens[i].ToLower(), "a", false) == 0)
				{
					string prefix = "A ";
					float value = (float)pose.Rx;
					aText = prefix + value.ToString().Replace(PoseMath.DecimalSeparator, ".");
				}
				if (Operators.CompareString(tokens[i].ToLower(), "b", false) == 0)
				{
					string prefix = "B ";
					float value = (float)pose.Ry;
					bText = prefix + value.ToString().Replace(PoseMath.DecimalSeparator, ".");
				}
				if (Operators.CompareString(tokens[i].ToLower(), "c", false) == 0)
				{
					string prefix = "C ";
					float value = (float)pose.Rz;
					cText = prefix + value.ToString().Replace(PoseMath.DecimalSeparator, ".");
				}
				if (Operators.CompareString(tokens[i].ToLower(), "s", false) == 0)
				{
					turnText = "S " + tokens[i + 1];
				}
				if (Operators.CompareString(tokens[i].ToLower(), "t", false) == 0)
				{
					shiftText = "T " + tokens[i + 1];
				}
				if (Operators.CompareString(tokens[i].ToLower(), "e1", false) == 0)
				{
					if (articleIndex == 1)
					{
						float value = Conversions.ToSingle(tokens[i + 1].Replace(".", PoseMath.DecimalSeparator));
						tokens[i + 1] = Conversions.ToString(value + increment);
					}
					article1Text = "E1 " + tokens[i + 1].ToString().Replace(PoseMath.DecimalSeparator, ".");
				}
				if (Operators.CompareString(tokens[i].ToLower(), "e2", false) == 0)
				{
					if (articleIndex == 2)
					{
						tokens[i + 1] = Conversions.ToString(Conversions.ToSingle(tokens[i + 1].Replace(".", PoseMath.DecimalSeparator)) + increment);
					}
					article2Text = "E2 " + tokens[i + 1].ToString().Replace(PoseMath.DecimalSeparator, ".");
				}
				if (Operators.CompareString(tokens[i].ToLower(), "e3", false) == 0)
				{
					if (articleIndex == 3)
					{
						tokens[i + 1] = Conversions.ToString(Conversions.ToSingle(tokens[i + 1].Replace(".", PoseMath.DecimalSeparator)) + increment);
					}
					article3Text = "E3 " + tokens[i + 1].ToString().Replace(PoseMath.DecimalSeparator, ".");
				}
				if (Operators.CompareString(tokens[i].ToLower(), "e4", false) == 0)
				{
					if (articleIndex == 4)
					{
						tokens[i + 1] = Conversions.ToString(Conversions.ToSingle(tokens[i + 1].Replace(".", PoseMath.DecimalSeparator)) + increment);
					}
					article4Text = "E4 " + tokens[i + 1].ToString().Replace(PoseMath.DecimalSeparator, ".");
				}
				if (Operators.CompareString(tokens[i].ToLower(), "e5", false) == 0)
				{
					if (articleIndex == 5)
					{
						tokens[i + 1] = Conversions.ToString(Conversions.ToSingle(tokens[i + 1].Replace(".", PoseMath.DecimalSeparator)) + increment);
					}
					article5Text = "E5 " + tokens[i + 1].ToString().Replace(PoseMath.DecimalSeparator, ".");
				}
				if (Operators.CompareString(tokens[i].ToLower(), "e6", false) == 0)
				{
					if (articleIndex == 6)
					{
						tokens[i + 1] = Conversions.ToString(Conversions.ToSingle(tokens[i + 1].Replace(".", PoseMath.DecimalSeparator)) + increment);
					}
					article6Text = "E6 " + tokens[i + 1].ToString().Replace(PoseMath.DecimalSeparator, ".");
				}
			}
			// The six axis parts are always present, joined by separator. The S, T and E1 to E6
			// parts follow in that order, and only when they are non-empty.
			string command = "{" + xText + separator + yText + separator + zText + separator + aText + separator + bText + separator + cText;
			if (Operators.CompareString(turnText, string.Empty, false) != 0)
			{
				command = command + separator + turnText;
			}
			if (Operators.CompareString(shiftText, string.Empty, false) != 0)
			{
				command = command + separator + shiftText;
			}
			if (Operators.CompareString(article1Text, string.Empty, false) != 0)
			{
				command = command + separator + article1Text;
			}
			if (Operators.CompareString(article2Text, string.Empty, false) != 0)
			{
				command = command + separator + article2Text;
			}
			if (Operators.CompareString(article3Text, string.Empty, false) != 0)
			{
				command = command + separator + article3Text;
			}
			if (Operators.CompareString(article4Text, string.Empty, false) != 0)
			{
				command = command + separator + article4Text;
			}
			if (Operators.CompareString(article5Text, string.Empty, false) != 0)
			{
				command = command + separator + article5Text;
			}
			if (Operators.CompareString(article6Text, string.Empty, false) != 0)
			{
				command = command + separator + article6Text;
			}
			return command + "}";
		}
	}
	/// <summary>
	/// Same as FormatPoseCommand, except that the axis values come from Value1 to Value6 and S and
	/// T come from setpoint.Mode and Flags. S and T appear only when the template has their key and
	/// the matching omit flag is false. E1 to E6 still come from the template.
	/// </summary>
	public static string FormatSetpointCommand(string template, PoseMath.Setpoint setpoint, int articleIndex, float increment, bool omitTurn, bool omitShift)
	{
		string xText = "{X-Axis = ";
		string yText = " Y-Axis = ";
		string zText = " Z-Axis = ";
		string aText = "A-Axis = ";
		string bText = " B-Axis = ";
		string cText = " C-Axis = ";
		string separator = StringTable.axp(291720718);
		template = template.Replace("{", string.Empty).Replace("}", string.Empty).Replace(',', ' ');
		string[] tokens = AppGlobals.GetForms().GetFormMain().SplitTokens(template, ",");
		string turnText = string.Empty;
		string shiftText = string.Empty;
		string article1Text = string.Empty;
		string article2Text = string.Empty;
		string article3Text = string.Empty;
		string article4Text = string.Empty;
		string article5Text = string.Empty;
		string article6Text = string.Empty;
		string result;
		checked
		{
			int last = unchecked(tokens.Length - 1);
			for (int i = 0; i <= last; i++)
			{
				tokens[i].Trim();
				if (Operators.CompareString(tokens[i].ToLower(), "x", false) == 0)
				{
					string prefix = "X ";
					float value = (float)setpoint.Value1;
					xText = prefix + value.ToString().Replace(PoseMath.DecimalSeparator, ".");
				}
				if (Operators.CompareString(tokens[i].ToLower(), "y", false) == 0)
				{
					string prefix = "Y ";
					float value = (float)setpoint.Value2;
					yText = prefix + value.ToString().Replace(PoseMath.DecimalSeparator, ".");
				}
				if (Operators.CompareString(tokens[i].ToLower(), "z", false) == 0)
				{
					string prefix = "Z ";
					float value = (float)setpoint.Value3;
					zText = prefix + value.ToString().Replace(PoseMath.DecimalSeparator, ".");
				}
				if (Operators.CompareString(tokens[i].ToLower(), "a", false) == 0)
				{
					string prefix = "A ";
					float value = (float)setpoint.Value4;
					aText = prefix + value.ToString().Replace(PoseMath.DecimalSeparator, ".");
				}
				if (Operators.CompareString(tokens[i].ToLower(), "b", false) == 0)
				{
					string prefix = "B ";
					float value = (float)setpoint.Value5;
					bText = prefix + value.ToString().Replace(PoseMath.DecimalSeparator, ".");
				}
				if (Operators.CompareString(tokens[i].ToLower(), "c", false) == 0)
				{
					string prefix = "C ";
					float value = (float)setpoint.Value6;
					cText = prefix + value.ToString().Replace(PoseMath.DecimalSeparator, ".");
				}
				if (Operators.CompareString(tokens[i].ToLower(), "s", false) == 0)
				{
					turnText = "S " + Conversions.ToString(setpoint.Mode);
				}
				if (Operators.CompareString(tokens[i].ToLower(), "t", false) == 0)
				{
					shiftText = "T " + Conversions.ToString(setpoint.Flags);
				}
				if (Operators.CompareString(tokens[i].ToLower(), "e1", false) == 0)
				{
					if (articleIndex == 1)
					{
						float value = Conversions.ToSingle(tokens[i + 1].Replace(".", PoseMath.DecimalSeparator));
						tokens[i + 1] = Conversions.ToString(value + increment);
					}
					article1Text = "E1 " + tokens[i + 1].ToString().Replace(PoseMath.DecimalSeparator, ".");
				}
				if (Operators.CompareString(tokens[i].ToLower(), "e2", false) == 0)
				{
					if (articleIndex == 2)
					{
						tokens[i + 1] = Conversions.ToString(Conversions.ToSingle(tokens[i + 1].Replace(".", PoseMath.DecimalSeparator)) + increment);
					}
					article2Text = "E2 " + tokens[i + 1].ToString().Replace(PoseMath.DecimalSeparator, ".");
				}
				if (Operators.CompareString(tokens[i].ToLower(), "e3", false) == 0)
				{
					if (articleIndex == 3)
					{
						tokens[i + 1] = Conversions.ToString(Conversions.ToSingle(tokens[i + 1].Replace(".", PoseMath.DecimalSeparator)) + increment);
					}
					article3Text = "E3 " + tokens[i + 1].ToString().Replace(PoseMath.DecimalSeparator, ".");
				}
				if (Operators.CompareString(tokens[i].ToLower(), "e4", false) == 0)
				{
					if (articleIndex == 4)
					{
						tokens[i + 1] = Conversions.ToString(Conversions.ToSingle(tokens[i + 1].Replace(".", PoseMath.DecimalSeparator)) + increment);
					}
					article4Text = "E4 " + tokens[i + 1].ToString().Replace(PoseMath.DecimalSeparator, ".");
				}
				if (Operators.CompareString(tokens[i].ToLower(), "e5", false) == 0)
				{
					if (articleIndex == 5)
					{
						tokens[i + 1] = Conversions.ToString(Conversions.ToSingle(tokens[i + 1].Replace(".", PoseMath.DecimalSeparator)) + increment);
					}
					article5Text = "E5 " + tokens[i + 1].ToString().Replace(PoseMath.DecimalSeparator, ".");
				}
				if (Operators.CompareString(tokens[i].ToLower(), "e6", false) == 0)
				{
					if (articleIndex == 6)
					{
						tokens[i + 1] = Conversions.ToString(Conversions.ToSingle(tokens[i + 1].Replace(".", PoseMath.DecimalSeparator)) + increment);
					}
					article6Text = "E6 " + tokens[i + 1].ToString().Replace(PoseMath.DecimalSeparator, ".");
				}
			}
			string command = "{" + xText + separator + yText + separator + zText + separator + aText + separator + bText + separator + cText;
			if (Operators.CompareString(turnText, string.Empty, false) != 0 && !omitTurn)
			{
				command = command + separator + turnText;
			}
			if (Operators.CompareString(shiftText, string.Empty, false) != 0 && !omitShift)
			{
				command = command + separator + shiftText;
			}
			if (Operators.CompareString(article1Text, string.Empty, false) != 0)
			{
				command = command + separator + article1Text;
			}
			if (Operators.CompareString(article2Text, string.Empty, false) != 0)
			{
				command = command + separator + article2Text;
			}
			if (Operators.CompareString(article3Text, string.Empty, false) != 0)
			{
				command = command + separator + article3Text;
			}
			if (Operators.CompareString(article4Text, string.Empty, false) != 0)
			{
				command = command + separator + article4Text;
			}
			if (Operators.CompareString(article5Text, string.Empty, false) != 0)
			{
				command = command + separator + article5Text;
			}
			if (Operators.CompareString(article6Text, string.Empty, false) != 0)
			{
				command = command + separator + article6Text;
			}
			result = command + "}";
		}
		return result;
	}
	/// <summary>
	/// Euclidean length of the translation, with angles ignored; (3,4,12) gives 13.
	/// </summary>
	public static double TranslationMagnitude(PoseMath.Pose6 pose)
	{
		return System.Math.Sqrt(pose.X * pose.X + pose.Y * pose.Y + pose.Z * pose.Z);
	}
	public static PoseMath.Pose6 CurrentPose;
	/// <summary>
	/// Angle in degrees below which FrameFromPoints treats three points as lying on one line.
	/// </summary>
	private static double collinearAngleLimit = 0.001;
	/// <summary>
	/// Per-marker fit distances written by SolvePose at indices 1..MarkerCount.
	/// </summary>
	public static double[] JointErrors = new double[17];
	/// <summary>
	/// Largest JointErrors entry from the last SolvePose.
	/// </summary>
	public static double MaxError;
	public static PoseMath.Pose6 TargetPose;
	/// <summary>
	/// One-based arrays of 17 slots with index 0 unused; SolvePose zeroes the rotations of offsets
	/// 1..MarkerCount.
	/// </summary>
	public static PoseMath.Pose6[] MarkerOffsets = new PoseMath.Pose6[17];
	public static PoseMath.Pose6[] MarkerPositions = new PoseMath.Pose6[17];
	/// <summary>
	/// Boxed bool read through Convert.ToBoolean. FrameFromPoints sets it; SolvePose and the retry
	/// in EstimateInitialPose clear it; GaussNewton uses it to choose the pivoted solver.
	/// </summary>
	private static object isDegenerate = false;
	/// <summary>
	/// Number of markers the solve uses. The fixed arrays bound it at 16 (48 values), and the
	/// collinear retry reads one index past it.
	/// </summary>
	public static int MarkerCount = 4;
	/// <summary>
	/// Pass counters of GaussNewton, reset at the start of each call.
	/// </summary>
	private static double outerIteration;
	private static double innerIteration;
	/// <summary>
	/// Format strings for Strings.Format, loaded once from StringTable.
	/// </summary>
	private static string quaternionFormat = StringTable.axp(291654973);
	private static string angleFormat = StringTable.axp(291654349);
	private static string translationFormat = StringTable.axp(291744567);
	public static PoseMath.Pose6 LastPose;
	/// <summary>
	/// Captured once when the type initializes, from the current culture. Parsing swaps "." for it
	/// and formatting swaps it back to ".", so a later culture change goes unseen here.
	/// </summary>
	public static string DecimalSeparator = NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
	/// <summary>
	/// Translation X, Y and Z plus angles in degrees. In the builders Rx turns about Z, Ry about Y
	/// and Rz about X, and text labels them A, B and C.
	/// </summary>
	public struct Pose6
	{
		public double X;
		public double Y;
		public double Z;
		public double Rx;
		public double Ry;
		public double Rz;
	}
	/// <summary>
	/// Two poses under a label; LabeledPosePairsEqual ignores the label.
	/// </summary>
	public struct LabeledPosePair
	{
		public string Label;
		public PoseMath.Pose6 First;
		public PoseMath.Pose6 Second;
	}
	/// <summary>
	/// Translation plus a quaternion whose scalar part is W, printed as Q1, with Qx to Qz printed
	/// as Q2 to Q4.
	/// </summary>
	public struct PoseQuaternion
	{
		public double X;
		public double Y;
		public double Z;
		public double W;
		public double Qx;
		public double Qy;
		public double Qz;
	}
	/// <summary>
	/// Value1 to Value6 hold the x, y, z, a, b and c values from ParseSetpoint. Mode comes from
	/// "s", and Flags comes from "t" and is the bit field ApplyAxisFlip edits.
	/// </summary>
	public struct Setpoint
	{
		public double Value1;
		public double Value2;
		public double Value3;
		public double Value4;
		public double Value5;
		public double Value6;
		public int Mode;
		public int Flags;
	}
}
