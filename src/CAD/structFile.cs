/*
 * Declares four value-type records with public fields and no behavior; as structs they are copied
 * on assignment.
 */
using System;
using System.Collections.Generic;
using Autodesk.AutoCAD.Geometry;
using System.Windows.Forms;
namespace CAD
{
    /// <summary>
    /// DrawTree绘制的节点
    /// </summary>
    public struct Dr_ConFig
    {
        public TreeNode ParentNode;
        public Point3d Parent_InstPotint;
        public Point3d Seft_InsPotint;
        public bool DrawFlag;
        public string TagName;
        /// <summary>
        /// SubNode is a reference, so copies of one struct share a single child list, and a default
        /// instance leaves it null.
        /// </summary>
        public List<TreeNode> SubNode;
        public int Level;
    }
    
    /// <summary>
    /// 添加修改删除时返回结构
    /// </summary>
    public struct Result_struct
    {
        /// <summary>
        /// A default instance has Result_ok false and every string null.
        /// </summary>
        public string Result_str;
        public string Type;
        public string mode;
        public string Addr;
        public bool Result_ok;
    }

    public struct C_Type
    {
        public string C_name;
        public string C_b_addr;
        public string C_e_addr;
        /// <summary>
        /// Defaults to 0 when unset.
        /// </summary>
        public int C_L;
    }

    public struct D_Type
    {
        public string d_name;
        public string d_model;
        public string d_addr;
    }
}
