/*
 * Carries the title, label, optional prompt and option flags of a question put to the user,
 * serialized as a data contract. Five bool properties read and write single bits of Flags, which
 * is their only storage.
 */
using System;
using System.Runtime.Serialization;

namespace ZalsaNia.Kernel.Automating
{
  /// <summary>
  /// Data to ask user a question.
  /// </summary>
  [DataContract]
  [AvailableSinceVersion(7, 7, 0, 0)]
  public struct UserQuestion
  {
    /// <summary>
    /// Flags is stored as passed, while the shorter overloads use None and, when no prompt is
    /// given, a null Prompt.
    /// </summary>
    public UserQuestion(string inTitle, string inLabel, string inPrompt, UserQuestionFlags inFlags)
    {
      Title = inTitle;
      Label = inLabel;
      Prompt = inPrompt;
      Flags = inFlags;
    }

    public UserQuestion(string inTitle, string inLabel, string inPrompt)
    {
      Title = inTitle;
      Label = inLabel;
      Prompt = inPrompt;
      Flags = UserQuestionFlags.None;
    }

    public UserQuestion(string inTitle, string inLabel)
    {
      Title = inTitle;
      Label = inLabel;
      Prompt = null;
      Flags = UserQuestionFlags.None;
    }

    /// <summary>
    /// Each setter ORs in or masks out its own bit and leaves the other bits alone. Starting from
    /// None, setting AllowsEmpty then AllowsNext to true gives AllowsEmpty | AllowsNext, and
    /// setting AllowsEmpty back to false leaves AllowsNext set.
    /// </summary>
    public bool AllowsEmpty
    {
      // Because UserQuestion is a struct, these setters change only the variable they are called
      // on and not any copies already passed on.
      set
      {
        if (value)
          Flags = Flags | UserQuestionFlags.AllowsEmpty;
        else
          Flags = Flags & (~UserQuestionFlags.AllowsEmpty);
      }

      get
      {
        return (Flags & UserQuestionFlags.AllowsEmpty) != 0;
      }
    }

    public bool AllowsCreation
    {
      set
      {
        if (value)
          Flags = Flags | UserQuestionFlags.AllowsCreation;
        else
          Flags = Flags & (~UserQuestionFlags.AllowsCreation);
      }

      get
      {
        return (Flags & UserQuestionFlags.AllowsCreation) != 0;
      }
    }

    public bool AllowsPrevious
    {
      set
      {
        if (value)
          Flags = Flags | UserQuestionFlags.AllowsPrevious;
        else
          Flags = Flags & (~UserQuestionFlags.AllowsPrevious);
      }

      get
      {
        return (Flags & UserQuestionFlags.AllowsPrevious) != 0;
      }
    }

    public bool AllowsNext
    {
      set
      {
        if (value)
          Flags = Flags | UserQuestionFlags.AllowsNext;
        else
          Flags = Flags & (~UserQuestionFlags.AllowsNext);
      }

      get
      {
        return (Flags & UserQuestionFlags.AllowsNext) != 0;
      }
    }

    public bool AcceptsAuto
    {
      set
      {
        if (value)
          Flags = Flags | UserQuestionFlags.AcceptsAuto;
        else
          Flags = Flags & (~UserQuestionFlags.AcceptsAuto);
      }

      get
      {
        return (Flags & UserQuestionFlags.AcceptsAuto) != 0;
      }
    }

    [DataMember]
    public string Title;
    [DataMember]
    public string Label;
    [DataMember]
    public string Prompt;
    /// <summary>
    /// Assigning this field directly replaces all five flags at once.
    /// </summary>
    [DataMember]
    public UserQuestionFlags Flags;
  }
}
