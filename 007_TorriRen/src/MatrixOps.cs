/*
 * Performs matrix and 3-D vector arithmetic on two-dimensional double arrays. It covers sums,
 * differences, products, determinant, inverse, cross product, vector length, transpose, scalar
 * scaling and division, and a text layout of a matrix. Every size check goes through
 * GetMatrixDimensions, which yields upper bounds rather than counts, so a 3-by-1 column vector
 * reports (2, 0). Each arithmetic method resets the shared Visual Basic Err state, works inside a
 * try block, and on a failed check calls Err().Raise. That exception lands in the method's own
 * catch, which re-raises either the same error or a general one, chosen by Err().Number. Inverse
 * calls Determinant first to reject singular input, and FormatMatrix has no error handling at all.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

/// <summary>
/// Holds no state: every operation is static, so an instance created by the public constructor has
/// nothing of its own to use.
/// </summary>
public sealed class MatrixOps
{
    public MatrixOps()
    {
    }

    /// <summary>
    /// Returns through rows and cols the highest index of each dimension, not its length, so a
    /// 2-by-3 array gives 1 and 2. Every caller loops with &lt;= and allocates with +1 to match. A
    /// null matrix makes GetUpperBound throw, which lands in the caller's try block where it has
    /// one.
    /// </summary>
    private static void GetMatrixDimensions(double[,] matrix, ref int rows, ref int cols)
    {
        rows = matrix.GetUpperBound(0);
        cols = matrix.GetUpperBound(1);
    }

    public static double[,] Add(double[,] matrixA, double[,] matrixB)
    {
        int rowsA = 0, colsA = 0, rowsB = 0, colsB = 0;
        double[,] resultMatrix = null;
        // Resets the thread's shared Err object before any work, so the number tested in the catch
        // comes from this call.
        ProjectData.ClearProjectError();
        
        try
        {
            GetMatrixDimensions(matrixA, ref rowsA, ref colsA);
            GetMatrixDimensions(matrixB, ref rowsB, ref colsB);
            
            // Equal upper bounds in both dimensions mean equal shapes; any other pair of shapes
            // takes the Err().Raise branch.
            if (rowsA == rowsB && colsA == colsB)
            {
                // Sized with +1 because rowsA and colsA are upper bounds; checked makes an
                // oversized bound throw instead of wrapping.
                double[,] tempResult = new double[checked(rowsA + 1), checked(colsA + 1)];
                for (int rowIndex = 0; rowIndex <= rowsA; rowIndex++)
                {
                    for (int colIndex = 0; colIndex <= colsA; colIndex++)
                    {
                        tempResult[rowIndex, colIndex] = matrixA[rowIndex, colIndex] + matrixB[rowIndex, colIndex];
                    }
                }
                resultMatrix = tempResult;
            }
            else
            {
                // Err().Raise throws, so control jumps to the catch below with this error's number
                // set, and resultMatrix stays null.
                Information.Err().Raise(Conversions.ToInteger(StringTable.axp(291654435)), null, StringTable.axp(291654446), null, null);
            }
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            // Number 5005 re-raises the shape-mismatch error with its StringTable code and
            // message. Any other failure, such as an index out of range or a null argument, is
            // replaced by the general code and message. Both raises throw out of the method, so a
            // caller never receives the null from a failed call.
            if (Information.Err().Number == 5005)
            {
                Information.Err().Raise(Conversions.ToInteger(StringTable.axp(291654435)), null, StringTable.axp(291654446), null, null);
            }
            else
            {
                Information.Err().Raise(Conversions.ToInteger(StringTable.axp(291653858)), null, StringTable.axp(291653865), null, null);
            }
            ProjectData.ClearProjectError();
        }
        
        return resultMatrix;
    }

    public static double[,] Subtract(double[,] matrixA, double[,] matrixB)
    {
        int rowsA = 0, colsA = 0, rowsB = 0, colsB = 0;
        double[,] resultMatrix = null;
        ProjectData.ClearProjectError();
        
        try
        {
            GetMatrixDimensions(matrixA, ref rowsA, ref colsA);
            GetMatrixDimensions(matrixB, ref rowsB, ref colsB);
            
            // Same shape rule as Add: both upper bounds must match exactly.
            if (rowsA == rowsB && colsA == colsB)
            {
                double[,] tempResult = new double[checked(rowsA + 1), checked(colsA + 1)];
                for (int rowIndex = 0; rowIndex <= rowsA; rowIndex++)
                {
                    for (int colIndex = 0; colIndex <= colsA; colIndex++)
                    {
                        tempResult[rowIndex, colIndex] = matrixA[rowIndex, colIndex] - matrixB[rowIndex, colIndex];
                    }
                }
                resultMatrix = tempResult;
            }
            else
            {
                Information.Err().Raise(Conversions.ToInteger(StringTable.axp(291653822)), null, StringTable.axp(291654446), null, null);
            }
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            // Mirrors Add's catch, with 5007 selecting the shape-mismatch error and every other
            // number the general one.
            if (Information.Err().Number == 5007)
            {
                Information.Err().Raise(Conversions.ToInteger(StringTable.axp(291653822)), null, StringTable.axp(291654446), null, null);
            }
            else
            {
                Information.Err().Raise(Conversions.ToInteger(StringTable.axp(291653858)), null, StringTable.axp(291653865), null, null);
            }
            ProjectData.ClearProjectError();
        }
        
        return resultMatrix;
    }

    public static double[,] Multiply(double[,] matrixA, double[,] matrixB)
    {
        int rowsA = 0, colsA = 0, rowsB = 0, colsB = 0;
        double[,] resultMatrix = null;
        ProjectData.ClearProjectError();
        
        try
        {
            double tempSum = 0;
            GetMatrixDimensions(matrixA, ref rowsA, ref colsA);
            GetMatrixDimensions(matrixB, ref rowsB, ref colsB);
            
            // Inner dimensions must agree, meaning A's column upper bound equals B's row upper
            // bound. For a 2-by-3 times a 3-by-4, rowsA=1, colsA=2, rowsB=2 and colsB=3, so the
            // result is allocated as 2-by-4.
            if (colsA == rowsB)
            {
                double[,] tempResult = new double[checked(rowsA + 1), checked(colsB + 1)];
                for (int rowIndex = 0; rowIndex <= rowsA; rowIndex++)
                {
                    for (int colIndex = 0; colIndex <= colsB; colIndex++)
                    {
                        // Accumulates the dot product of row rowIndex of A with column colIndex of
                        // B.
                        for (int index = 0; index <= colsA; index++)
                        {
                            tempSum += matrixA[rowIndex, index] * matrixB[index, colIndex];
                        }
                        tempResult[rowIndex, colIndex] = tempSum;
                        // Reset so the next cell's sum does not start from this cell's total.
                        tempSum = 0;
                    }
                }
                resultMatrix = tempResult;
            }
            else
            {
                Information.Err().Raise(Conversions.ToInteger(StringTable.axp(291653701)), null, StringTable.axp(291653712), null, null);
            }
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            if (Information.Err().Number == 5009)
            {
                Information.Err().Raise(Conversions.ToInteger(StringTable.axp(291653701)), null, StringTable.axp(291653712), null, null);
            }
            else
            {
                Information.Err().Raise(Conversions.ToInteger(StringTable.axp(291653858)), null, StringTable.axp(291653865), null, null);
            }
            ProjectData.ClearProjectError();
        }
        
        return resultMatrix;
    }

    public static double Determinant(double[,] matrix)
    {
        int rowsCount = 0, colsCount = 0;
        double determinantValue = 0.0;
        ProjectData.ClearProjectError();
        
        try
        {
            GetMatrixDimensions(matrix, ref rowsCount, ref colsCount);
            
            if (rowsCount == colsCount)
            {
                int dimension = rowsCount;
                // sign starts at 1, flips on every column swap and is multiplied by every pivot,
                // so after the loop it holds the determinant itself.
                double sign = 1.0;
                // Elimination runs on a copy, so the caller's array keeps its values.
                double[,] tempMatrix = (double[,])matrix.Clone();
                
                for (int diagIndex = 0; diagIndex <= rowsCount; diagIndex++)
                {
                    // A zero pivot triggers a rightward search along row diagIndex for a nonzero
                    // entry; the search stops at column dimension, the last index.
                    if (tempMatrix[diagIndex, diagIndex] == 0)
                    {
                        int pivotIndex = diagIndex;
                        while (pivotIndex < dimension && tempMatrix[diagIndex, pivotIndex] == 0)
                        {
                            pivotIndex++;
                        }
                        
                        // If that entry is also zero, the row is zero from diagIndex onward, so
                        // the determinant is 0 and elimination stops early.
                        if (tempMatrix[diagIndex, pivotIndex] == 0)
                        {
                            sign = 0.0;
                            break;
                        }
                        
                        // Swaps columns pivotIndex and diagIndex from row diagIndex down; rows
                        // above are finished and never read again. A column swap negates the
                        // determinant, hence the sign flip.
                        for (int rowIndex = diagIndex; rowIndex <= dimension; rowIndex++)
                        {
                            double swapVal = tempMatrix[rowIndex, pivotIndex];
                            tempMatrix[rowIndex, pivotIndex] = tempMatrix[rowIndex, diagIndex];
                            tempMatrix[rowIndex, diagIndex] = swapVal;
                        }
                        sign = -sign;
                    }
                    
                    double pivotValue = tempMatrix[diagIndex, diagIndex];
                    sign *= pivotValue;
                    
                    // Subtracts multiples of the pivot row from each lower row, only in columns
                    // right of the pivot. The entries below the pivot are left as they are,
                    // because later steps never read them.
                    if (diagIndex < dimension)
                    {
                        int startRow = diagIndex + 1;
                        for (int targetRow = startRow; targetRow <= dimension; targetRow++)
                        {
                            for (int colIndex = startRow; colIndex <= dimension; colIndex++)
                            {
                                tempMatrix[targetRow, colIndex] = tempMatrix[targetRow, colIndex] - tempMatrix[targetRow, diagIndex] * (tempMatrix[diagIndex, colIndex] / pivotValue);
                            }
                        }
                    }
                }
                // For [[2,1],[4,3]], pivot 2 makes sign 2 and element [1,1] becomes 3 - 4*(1/2) =
                // 1; pivot 1 then leaves sign at 2, the determinant. For [[0,1],[1,0]] the columns
                // swap (sign -1) and both pivots are 1, giving -1.
                determinantValue = sign;
            }
            else
            {
                Information.Err().Raise(Conversions.ToInteger(StringTable.axp(291653659)), null, StringTable.axp(291653670), null, null);
            }
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            // 5011 re-raises the non-square error; any other failure is raised with the general
            // code and a message key different from Add's.
            if (Information.Err().Number == 5011)
            {
                Information.Err().Raise(Conversions.ToInteger(StringTable.axp(291653659)), null, StringTable.axp(291653670), null, null);
            }
            else
            {
                Information.Err().Raise(Conversions.ToInteger(StringTable.axp(291653858)), null, StringTable.axp(291654095), null, null);
            }
            ProjectData.ClearProjectError();
        }
        
        return determinantValue;
    }

    public static double[,] Inverse(double[,] matrix)
    {
        int rowsCount = 0, colsCount = 0;
        double[,] invMatrix = null;
        ProjectData.ClearProjectError();
        
        try
        {
            GetMatrixDimensions(matrix, ref rowsCount, ref colsCount);
            
            if (rowsCount == colsCount)
            {
                // Compares the determinant to exactly zero, so a tiny but nonzero determinant
                // still goes on to elimination.
                if (Determinant(matrix) != 0)
                {
                    int dimension = rowsCount;
                    double[,] tempMatrix = (double[,])matrix.Clone();
                    double[,] resultMatrix = new double[checked(dimension + 1), checked(dimension + 1)];
                    
                    // Fills resultMatrix with the identity, which the column operations below turn
                    // into the inverse.
                    for (int i = 0; i <= dimension; i++)
                    {
                        for (int j = 0; j <= dimension; j++)
                        {
                            resultMatrix[j, i] = 0;
                        }
                        resultMatrix[i, i] = 1;
                    }
                    
                    // Gauss-Jordan elimination by column operations. Each step makes column
                    // mainRow of tempMatrix a unit column and applies the same operation to
                    // resultMatrix. Once tempMatrix is the identity, resultMatrix holds the
                    // combined operations E with A·E = I, so E is the inverse.
                    for (int mainRow = 0; mainRow <= dimension; mainRow++)
                    {
                        // A pivot below 1e-10 in magnitude is repaired by adding the first later
                        // column whose entry in row mainRow exceeds 1e-10. The same addition is
                        // made in resultMatrix to keep the two matrices in step.
                        if (Math.Abs(tempMatrix[mainRow, mainRow]) < 1e-10)
                        {
                            for (int rowIndex = mainRow + 1; rowIndex <= dimension; rowIndex++)
                            {
                                if (rowIndex != mainRow && Math.Abs(tempMatrix[mainRow, rowIndex]) > 1e-10)
                                {
                                    for (int colIndex = 0; colIndex <= dimension; colIndex++)
                                    {
                                        tempMatrix[colIndex, mainRow] = tempMatrix[colIndex, mainRow] + tempMatrix[colIndex, rowIndex];
                                        resultMatrix[colIndex, mainRow] = resultMatrix[colIndex, mainRow] + resultMatrix[colIndex, rowIndex];
                                    }
                                    break;
                                }
                            }
                        }
                        
                        // Scales column mainRow in both matrices so its pivot becomes 1.
                        double invPivot = 1.0 / tempMatrix[mainRow, mainRow];
                        for (int colIndex = 0; colIndex <= dimension; colIndex++)
                        {
                            tempMatrix[colIndex, mainRow] = invPivot * tempMatrix[colIndex, mainRow];
                            resultMatrix[colIndex, mainRow] = invPivot * resultMatrix[colIndex, mainRow];
                        }
                        
                        // Clears row mainRow in every other column by subtracting pivotVal times
                        // the now-normalised column mainRow.
                        for (int colIndex = 0; colIndex <= dimension; colIndex++)
                        {
                            if (colIndex != mainRow)
                            {
                                double pivotVal = tempMatrix[mainRow, colIndex];
                                for (int rowIndex = 0; rowIndex <= dimension; rowIndex++)
                                {
                                    tempMatrix[rowIndex, colIndex] = tempMatrix[rowIndex, colIndex] - pivotVal * tempMatrix[rowIndex, mainRow];
                                    resultMatrix[rowIndex, colIndex] = resultMatrix[rowIndex, colIndex] - pivotVal * resultMatrix[rowIndex, mainRow];
                                }
                            }
                        }
                    }
                    // For [[2,1],[4,3]], the first step gives temp columns (1,2) and (0,1), and
                    // result columns (0.5,0) and (-0.5,1). The second step subtracts 2 times
                    // column 1 from column 0, ending with the inverse [[1.5,-0.5],[-2,1]].
                    invMatrix = resultMatrix;
                }
                else
                {
                    Information.Err().Raise(Conversions.ToInteger(StringTable.axp(291654040)), null, StringTable.axp(291654055), null, null);
                }
            }
            else
            {
                Information.Err().Raise(Conversions.ToInteger(StringTable.axp(291653983)), null, StringTable.axp(291653670), null, null);
            }
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            // Only 5012 (singular) and 5014 (non-square) are re-raised. For any other number the
            // error is cleared, nothing throws, and the method returns null.
            if (Information.Err().Number == 5012)
            {
                Information.Err().Raise(Conversions.ToInteger(StringTable.axp(291654040)), null, StringTable.axp(291654055), null, null);
            }
            else if (Information.Err().Number == 5014)
            {
                Information.Err().Raise(Conversions.ToInteger(StringTable.axp(291653983)), null, StringTable.axp(291653670), null, null);
            }
            ProjectData.ClearProjectError();
        }
        
        return invMatrix;
    }

    public static double[,] CrossProduct(double[,] vectorA, double[,] vectorB)
    {
        int rowsA = 0, colsA = 0, rowsB = 0, colsB = 0;
        double[,] result = null;
        // Allocated as a 3-by-1 column vector before the try, and only handed back when both
        // inputs pass the shape check.
        double[,] crossResult = new double[3, 1];
        ProjectData.ClearProjectError();
        
        try
        {
            GetMatrixDimensions(vectorA, ref rowsA, ref colsA);
            GetMatrixDimensions(vectorB, ref rowsB, ref colsB);
            
            // Both inputs must be 3-by-1 column vectors, that is, upper bounds (2, 0).
            if (rowsA == 2 && colsA == 0 && rowsB == 2 && colsB == 0)
            {
                // Standard component formula read from column 0. For example, (1,0,0) crossed with
                // (0,1,0) gives crossX 0, crossY 0 and crossZ 1.
                double crossX = vectorA[1, 0] * vectorB[2, 0] - vectorA[2, 0] * vectorB[1, 0];
                double crossY = vectorA[2, 0] * vectorB[0, 0] - vectorA[0, 0] * vectorB[2, 0];
                double crossZ = vectorA[0, 0] * vectorB[1, 0] - vectorA[1, 0] * vectorB[0, 0];
                
                crossResult[0, 0] = crossX;
                crossResult[1, 0] = crossY;
                crossResult[2, 0] = crossZ;
                result = crossResult;
            }
            else
            {
                Information.Err().Raise(Conversions.ToInteger(StringTable.axp(291653994)), null, StringTable.axp(291654001), null, null);
            }
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            if (Information.Err().Number == 5016)
            {
                Information.Err().Raise(Conversions.ToInteger(StringTable.axp(291653994)), null, StringTable.axp(291654001), null, null);
            }
            else
            {
                Information.Err().Raise(Conversions.ToInteger(StringTable.axp(291653858)), null, StringTable.axp(291653865), null, null);
            }
            ProjectData.ClearProjectError();
        }
        
        return result;
    }

    public static double Norm(double[,] matrix)
    {
        int rowsCount = 0, colsCount = 0;
        double normValue = 0.0;
        ProjectData.ClearProjectError();
        
        try
        {
            GetMatrixDimensions(matrix, ref rowsCount, ref colsCount);
            
            // Accepts only a 3-by-1 column vector; any other shape raises.
            if (rowsCount == 2 && colsCount == 0)
            {
                // Euclidean length of the three components: (3,4,0) gives sqrt(9+16+0) = 5.
                normValue = Math.Sqrt(
                    matrix[0, 0] * matrix[0, 0] + 
                    matrix[1, 0] * matrix[1, 0] + 
                    matrix[2, 0] * matrix[2, 0]
                );
            }
            else
            {
                Information.Err().Raise(Conversions.ToInteger(StringTable.axp(291665615)), null, StringTable.axp(291665626), null, null);
            }
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            // 5018 re-raises the shape error with the same code but message key 291665583; any
            // other failure gets the general code.
            if (Information.Err().Number == 5018)
            {
                Information.Err().Raise(Conversions.ToInteger(StringTable.axp(291665615)), null, StringTable.axp(291665583), null, null);
            }
            else
            {
                Information.Err().Raise(Conversions.ToInteger(StringTable.axp(291653858)), null, StringTable.axp(291654095), null, null);
            }
            ProjectData.ClearProjectError();
        }
        
        return normValue;
    }

    public static double[,] Transpose(double[,] matrix)
    {
        int rowsCount = 0, colsCount = 0;
        double[,] transposedMatrix = null;
        ProjectData.ClearProjectError();
        
        try
        {
            GetMatrixDimensions(matrix, ref rowsCount, ref colsCount);
            // Swaps the two bounds, so a 2-by-3 input gives a 3-by-2 result. Any shape is
            // accepted, and any failure is reported through a single raise.
            double[,] newMatrix = new double[checked(colsCount + 1), checked(rowsCount + 1)];
            
            for (int col = 0; col <= colsCount; col++)
            {
                for (int row = 0; row <= rowsCount; row++)
                {
                    newMatrix[col, row] = matrix[row, col];
                }
            }
            transposedMatrix = newMatrix;
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            Information.Err().Raise(Conversions.ToInteger(StringTable.axp(291665413)), null, StringTable.axp(291654095), null, null);
            ProjectData.ClearProjectError();
        }
        
        return transposedMatrix;
    }

    public static double[,] Scale(double scalar, double[,] matrix)
    {
        double[,] resultMatrix = null;
        ProjectData.ClearProjectError();
        
        try
        {
            int rowsCount = 0, colsCount = 0;
            GetMatrixDimensions(matrix, ref rowsCount, ref colsCount);
            // Same shape as the input; each element is multiplied by scalar, and the input array
            // itself is left unchanged.
            double[,] newMatrix = new double[checked(rowsCount + 1), checked(colsCount + 1)];
            
            for (int row = 0; row <= rowsCount; row++)
            {
                for (int col = 0; col <= colsCount; col++)
                {
                    newMatrix[row, col] = matrix[row, col] * scalar;
                }
            }
            resultMatrix = newMatrix;
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            Information.Err().Raise(Conversions.ToInteger(StringTable.axp(291653858)), null, StringTable.axp(291665424), null, null);
            ProjectData.ClearProjectError();
        }
        
        return resultMatrix;
    }

    public static double[,] Divide(double scalar, double[,] matrix)
    {
        double[,] resultMatrix = null;
        ProjectData.ClearProjectError();
        
        try
        {
            int rowsCount = 0, colsCount = 0;
            GetMatrixDimensions(matrix, ref rowsCount, ref colsCount);
            double[,] newMatrix = new double[checked(rowsCount + 1), checked(colsCount + 1)];
            
            for (int row = 0; row <= rowsCount; row++)
            {
                for (int col = 0; col <= colsCount; col++)
                {
                    // Divides the matrix by scalar, despite scalar coming first in the argument
                    // list. A zero scalar does not throw, because double division yields
                    // infinities or NaN, so the catch is not reached for it.
                    newMatrix[row, col] = matrix[row, col] / scalar;
                }
            }
            resultMatrix = newMatrix;
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            Information.Err().Raise(Conversions.ToInteger(StringTable.axp(291653858)), null, StringTable.axp(291665424), null, null);
            ProjectData.ClearProjectError();
        }
        
        return resultMatrix;
    }

    /// <summary>
    /// Has no try block, so a null matrix or a formatting failure propagates straight to the
    /// caller. Every number is rendered with the same StringTable format key.
    /// </summary>
    public static string FormatMatrix(double[,] matrix)
    {
        int rowsCount = 0, colsCount = 0;
        GetMatrixDimensions(matrix, ref rowsCount, ref colsCount);
        
        string resultStr = string.Empty;
        string currentLine = string.Empty;
        // Holds one width per column, computed once while rowIndex is 0 and reused for every later
        // row.
        int[] colWidths = new int[checked(colsCount + 1)];
        string widestNum = null;
        
        for (int rowIndex = 0; rowIndex <= rowsCount; rowIndex++)
        {
            for (int colIndex = 0; colIndex <= colsCount; colIndex++)
            {
                // On the first row each column's width is found by scanning all of its rows.
                if (rowIndex == 0)
                {
                    colWidths[colIndex] = 0;
                    for (int row = 0; row <= rowsCount; row++)
                    {
                        string formattedNum = Strings.Format(matrix[row, colIndex], StringTable.axp(291665458));
                        long numLength = Strings.Len(formattedNum);
                        
                        // A strict comparison keeps widestNum as the first value that reaches the
                        // maximum length.
                        if (colWidths[colIndex] < numLength)
                        {
                            colWidths[colIndex] = checked((int)numLength);
                            widestNum = formattedNum;
                        }
                    }
                    
                    // When that widest value starts with the StringTable text 291722950, the
                    // column is widened by one character.
                    if (Strings.Mid(widestNum, 1, 1) == StringTable.axp(291722950))
                    {
                        colWidths[colIndex]++;
                    }
                }
                
                string currentNum = Strings.Format(matrix[rowIndex, colIndex], StringTable.axp(291665458));
                long currentLength = Strings.Len(currentNum);
                
                // A value starting with that same text is left-padded by width minus length, then
                // gets text 291724062 appended. Other values are only padded when strictly shorter
                // than the column width.
                if (Strings.Mid(currentNum, 1, 1) == StringTable.axp(291722950))
                {
                    if (colWidths[colIndex] >= currentLength)
                    {
                        int paddingLength = checked((int)(colWidths[colIndex] - currentLength));
                        for (int p = 1; p <= paddingLength; p++)
                        {
                            currentLine += StringTable.axp(291710881);
                        }
                        currentLine += StringTable.axp(291724062);
                    }
                }
                else
                {
                    if (colWidths[colIndex] > currentLength)
                    {
                        int paddingLength = checked((int)(colWidths[colIndex] - currentLength));
                        for (int p = 1; p <= paddingLength; p++)
                        {
                            currentLine += StringTable.axp(291710881);
                        }
                    }
                }
                
                // Every cell is preceded by one more copy of the padding text 291710881 before its
                // formatted value.
                currentLine = currentLine + StringTable.axp(291710881) + Strings.Format(matrix[rowIndex, colIndex], StringTable.axp(291665458));
            }
            
            // Appends the row separator after each row except the last. The line is then added to
            // resultStr once more, which adds nothing for earlier rows (it was cleared) and adds
            // the final row itself.
            if (rowIndex != rowsCount)
            {
                resultStr = resultStr + currentLine + StringTable.axp(291732799);
                currentLine = string.Empty;
            }
            
            resultStr += currentLine;
            currentLine = string.Empty;
        }
        
        return resultStr;
    }
}

/// <summary>
/// Pairs a text with an integer width as two public fields; the empty constructor leaves them at
/// null and 0.
/// </summary>
internal sealed class MatrixCell
{
    public string Text;
    public int Width;
    
    public MatrixCell()
    {
    }
}
